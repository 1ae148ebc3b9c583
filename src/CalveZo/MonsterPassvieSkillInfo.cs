/*
 * Serializes five 32-bit int fields and an optional nested DayItem under field IDs 1 to 6. Read
 * matches each field header by ID and wire type, and Write emits the ints in ID order followed by
 * the DayItem when it is set.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  /// <summary>
  /// One monster passive skill slot: its rolled bonus and the diamond refresh count.
  /// </summary>
  public class MonsterPassvieSkillInfo : TBase {
    [TDataMember(1)]
    public int quality_id { get; set; }

    [TDataMember(2)]
    public int skill_type { get; set; }

    [TDataMember(3)]
    public int is_percent { get; set; }

    [TDataMember(4)]
    public int add_value { get; set; }

    [TDataMember(5)]
    public int monster_staticId { get; set; }

    [TDataMember(6)]
    public DayItem refresh_by_diamond { get; set; }

    /// <summary>
    /// Properties not present in the stream keep their current values, since nothing is cleared
    /// before the loop.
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
              quality_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              skill_type = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              is_percent = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              add_value = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              monster_staticId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            // The nested DayItem's own Read consumes its fields through its stop marker, leaving
            // the protocol at the next field header of this struct.
            if (field.Type == TType.Struct) {
              refresh_by_diamond = new DayItem();
              refresh_by_diamond.Read(iprot);
            } else { 
              // A field 6 with a non-struct wire type is skipped, leaving refresh_by_diamond
              // unchanged.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            // Unknown IDs are skipped by wire type, so a stream carrying extra fields can still be
            // read.
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("MonsterPassvieSkillInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // The five int fields are always written, even when zero, so only their values survive a
      // round trip, not whether they were ever set.
      field.Name = "quality_id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(quality_id);
      oprot.WriteFieldEnd();
      field.Name = "skill_type";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skill_type);
      oprot.WriteFieldEnd();
      field.Name = "is_percent";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(is_percent);
      oprot.WriteFieldEnd();
      field.Name = "add_value";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_value);
      oprot.WriteFieldEnd();
      field.Name = "monster_staticId";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster_staticId);
      oprot.WriteFieldEnd();
      // A null refresh_by_diamond is omitted and reads back as null on a fresh instance; a set one
      // is written as a complete nested struct with its own stop marker.
      if (refresh_by_diamond != null) {
        field.Name = "refresh_by_diamond";
        field.Type = TType.Struct;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        refresh_by_diamond.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
