/*
 * Serializes a player's public summary as a Thrift struct with six fields: one string and five
 * 32-bit integers. Read walks the incoming fields by ID, assigns each one whose wire type matches
 * and skips the rest, so fields can arrive in any order and unknown IDs are tolerated. Write emits
 * the fields in ID order and always writes the integers, even when they are 0, but leaves out
 * nickname when it is null. A receiver that gets no field 2 keeps whatever nickname it already
 * held, which is null on a fresh instance.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  /// <summary>
  /// A player's public summary: id, name, level, battle value, main card and VIP level.
  /// </summary>
  public class UserInfoSimple : TBase {
    [TDataMember(1)]
    public int usrid { get; set; }

    /// <summary>
    /// This is the only field Write may leave out: an empty string is still sent, and only null is
    /// dropped.
    /// </summary>
    [TDataMember(2)]
    public string nickname { get; set; }

    [TDataMember(3)]
    public int level { get; set; }

    [TDataMember(4)]
    public int battle_value { get; set; }

    [TDataMember(5)]
    public int maindoll { get; set; }

    [TDataMember(6)]
    public int vip_level { get; set; }

    /// <summary>
    /// Read does not reset the object first, so reusing an instance for a second message keeps any
    /// value that the second message lacks.
    /// </summary>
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
              usrid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            // A nickname sent with any other wire type, for example I32, is skipped rather than
            // converted, and nickname stays unchanged.
            if (field.Type == TType.String) {
              nickname = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              battle_value = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              maindoll = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              vip_level = iprot.ReadI32();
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
      TStruct struc = new TStruct("UserInfoSimple");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every field, so Name, Type and ID must all be set again before
      // each WriteFieldBegin.
      TField field = new TField();
      field.Name = "usrid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(usrid);
      oprot.WriteFieldEnd();
      if (nickname != null) {
        field.Name = "nickname";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(nickname);
        oprot.WriteFieldEnd();
      }
      field.Name = "level";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      field.Name = "battle_value";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(battle_value);
      oprot.WriteFieldEnd();
      field.Name = "maindoll";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(maindoll);
      oprot.WriteFieldEnd();
      field.Name = "vip_level";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(vip_level);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
