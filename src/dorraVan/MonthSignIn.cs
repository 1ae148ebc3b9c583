/*
 * Holds five integers (month, day, vip level, drop id and role id) and serializes them as Thrift
 * I32 fields 1 to 5. Read assigns only fields whose wire type is I32 and skips any other type or
 * ID. Write emits all five in ID order, then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class MonthSignIn : TBase {
    [TDataMember(1)]
    public int month { get; set; }

    [TDataMember(2)]
    public int day { get; set; }

    [TDataMember(3)]
    public int vip_level { get; set; }

    [TDataMember(4)]
    public int drop_id { get; set; }

    [TDataMember(5)]
    public int role_id { get; set; }

    /// <summary>
    /// No range checks are made, so month and day are stored exactly as read; values such as 0 or
    /// 13 pass through unchanged. A field absent from the stream keeps its prior value.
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
            // The type test guards each assignment; a non-I32 field with this ID is skipped, and
            // month keeps its previous value.
            if (field.Type == TType.I32) {
              month = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              day = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              vip_level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              drop_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              role_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are discarded so parsing continues with the next field.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// All five are written even when 0, so a reader always receives every field.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("MonthSignIn");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "month";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(month);
      oprot.WriteFieldEnd();
      field.Name = "day";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(day);
      oprot.WriteFieldEnd();
      field.Name = "vip_level";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(vip_level);
      oprot.WriteFieldEnd();
      field.Name = "drop_id";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(drop_id);
      oprot.WriteFieldEnd();
      field.Name = "role_id";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(role_id);
      oprot.WriteFieldEnd();
      // The stop marker closes the field list the reader loops over.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
