/*
 * Serializes a record made of a user struct, two 32-bit integers and a DropEntity reward to and
 * from a Thrift protocol. Read walks the incoming field headers until the Stop marker and
 * dispatches on each field's ID and expected wire type. Write emits IDs 1 to 4 in order. The two
 * nested structs are optional on the wire: Write omits them when null, and Read fills an existing
 * instance in place rather than replacing it.
 */
using System;
using Thrift;
using Thrift.Protocol;
using Thrift.Transport;
namespace CalveZo
{
  public class FriendAncientBossInvitation : TBase
  {
    private UserInfoSimple _userinfo;
    private int _time;
    private int _ancient_id;

    [TDataMember(1)]
    public UserInfoSimple userinfo
    {
      get
      {
        return _userinfo;
      }
      set
      {
        _userinfo = value;
      }
    }

    [TDataMember(2)]
    public int time
    {
      get
      {
        return _time;
      }
      set
      {
        _time = value;
      }
    }

    [TDataMember(3)]
    public int ancient_id
    {
      get
      {
        return _ancient_id;
      }
      set
      {
        _ancient_id = value;
      }
    }

    /// <summary>
    /// Field 4 is an auto-property with no backing field, unlike fields 1 to 3.
    /// </summary>
    [TDataMember(4)]
    public DropEntity invitationReward { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // Only a header of type Stop ends this loop, so a stream without one keeps reading.
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // If the ID matches but the wire type differs, the value is skipped rather than read,
            // and the property keeps whatever it held before.
            if (field.Type == TType.Struct) {
              if (userinfo == null) {
                userinfo = new UserInfoSimple();
              }
              // If userinfo was already set, its existing instance is reused rather than replaced.
              userinfo.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              time = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              ancient_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.Struct) {
              if (invitationReward == null) {
                invitationReward = new DropEntity();
              }
              invitationReward.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped whole, so a stream carrying extra fields still parses.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("FriendAncientBossInvitation");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every header, which is why Name, Type and ID are all reassigned
      // before each WriteFieldBegin.
      TField field = new TField();
      if (userinfo != null) {
        field.Name = "userinfo";
        field.Type = TType.Struct;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        userinfo.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // time and ancient_id have no presence check, so a default-constructed object sends 0 for
      // both.
      field.Name = "time";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(time);
      oprot.WriteFieldEnd();
      field.Name = "ancient_id";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(ancient_id);
      oprot.WriteFieldEnd();
      if (invitationReward != null) {
        field.Name = "invitationReward";
        field.Type = TType.Struct;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        invitationReward.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
