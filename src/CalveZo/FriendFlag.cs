/*
 * Packs seven boolean flags into one 32-bit word and serializes that word, together with two
 * integers, as Thrift I32 fields 1 to 3. Each bool property reads or updates one bit of _flags, at
 * the index given by a constant below. ClearAllFlags and SetAllFlags overwrite the whole word at
 * once. On the wire the unsigned word is cast to a signed int on Write and back on Read, so every
 * bit pattern round-trips unchanged.
 */
using System;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
namespace CalveZo
{
  public class FriendFlag : TBase
  {
    private uint _flags;
    private int _ver;
    private int _lastupdate;

    [TDataMember(1)]
    public uint flags
    {
      get
      {
        return _flags;
      }
      set
      {
        _flags = value;
      }
    }

    [TDataMember(2)]
    public int ver
    {
      get
      {
        return _ver;
      }
      set
      {
        _ver = value;
      }
    }

    [TDataMember(3)]
    public int lastupdate
    {
      get
      {
        return _lastupdate;
      }
      set
      {
        _lastupdate = value;
      }
    }

    /// <summary>
    /// These are bit positions, not masks: a flag's mask is 1 shifted left by the value, so
    /// kSupportFlagBit 3 gives 0x08 and kAncientBossSupportBit 6 gives 0x40.
    /// </summary>
    private static readonly int kInvitationFlagBit              = 0x00;
    private static readonly int kInviationSendToFlagBit         = 0x01;
    private static readonly int kFriendListUpdateFlagBit        = 0x02;
    private static readonly int kSupportFlagBit                 = 0x03;
    private static readonly int kSupporterFlagBit               = 0x04;
    private static readonly int kAncientRarebossSupportBit      = 0x05;
    private static readonly int kAncientBossSupportBit          = 0x06;

    public void ClearAllFlags()
    {
    	_flags = 0;
    }

    public void SetAllFlags()
    {
    	// Sets all 32 bits, including bits 7 to 31, which no property here reads.
    	_flags = 0xffffffff;
    }

    public bool invitation_flag
    {
 		get{ return ((_flags & (1<<kInvitationFlagBit)) != 0); }
		// Setting ORs the mask in; clearing ANDs with its complement, built as 0xffffffff XOR
		// mask. Mixing the int mask with the uint word widens the expression to long, hence the
		// outer uint cast. Example: _flags 0x0B with bit 3 cleared gives 0x0B & 0xFFFFFFF7 = 0x03.
		set{ _flags = (uint)(value? (_flags | (1<<kInvitationFlagBit)) : (_flags & (0xffffffff ^ (1<<kInvitationFlagBit)))); }
    }

    public bool invitation_sendto_flag
    {
 		get{ return ((_flags & (1<<kInviationSendToFlagBit)) != 0); }
		set{ _flags = (uint)(value? (_flags | (1<<kInviationSendToFlagBit)) : (_flags & (0xffffffff ^ (1<<kInviationSendToFlagBit)))); }
    }

    public bool friendlist_update_flag
    {
 		get{ return ((_flags & (1<<kFriendListUpdateFlagBit)) != 0); }
		set{ _flags = (uint)(value? (_flags | (1<<kFriendListUpdateFlagBit)) : (_flags & (0xffffffff ^ (1<<kFriendListUpdateFlagBit)))); }
    }

    public bool support_flag
    {
 		get{ return ((_flags & (1<<kSupportFlagBit)) != 0); }
		set{ _flags = (uint)(value? (_flags | (1<<kSupportFlagBit)) : (_flags & (0xffffffff ^ (1<<kSupportFlagBit)))); }
    }

    public bool supporter_flag
    {
 		get{ return ((_flags & (1<<kSupporterFlagBit)) != 0); }
		set{ _flags = (uint)(value? (_flags | (1<<kSupporterFlagBit)) : (_flags & (0xffffffff ^ (1<<kSupporterFlagBit)))); }
    }

    public bool ancient_rareboss_support_flag
    {
 		get{ return ((_flags & (1<<kAncientRarebossSupportBit)) != 0); }
		set{ _flags = (uint)(value? (_flags | (1<<kAncientRarebossSupportBit)) : (_flags & (0xffffffff ^ (1<<kAncientRarebossSupportBit)))); }
    }

    public bool ancient_boss_support_flag
    {
 		get{ return ((_flags & (1<<kAncientBossSupportBit)) != 0); }
		set{ _flags = (uint)(value? (_flags | (1<<kAncientBossSupportBit)) : (_flags & (0xffffffff ^ (1<<kAncientBossSupportBit)))); }
    }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              // The signed wire value is reinterpreted as uint, so -1 on the wire becomes
              // 0xffffffff, undoing the cast in Write.
              flags = (uint)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              ver = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              lastupdate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("FriendFlag");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "flags";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      // A word with bit 31 set goes out as a negative int; for example, 0x80000001 is sent as
      // -2147483647.
      oprot.WriteI32((int)(flags));
      oprot.WriteFieldEnd();
      field.Name = "ver";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(ver);
      oprot.WriteFieldEnd();
      field.Name = "lastupdate";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lastupdate);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
