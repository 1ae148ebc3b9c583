/*
 * Holds an id, a type and a float rate, and reads or writes them through a Thrift protocol, with
 * rate carried as a Double field. Read stops at the Stop marker and skips unknown fields and
 * fields with the wrong type; Write emits all three, then Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  // type 1 to 9 picks the stat that rises by rate times itself.
  public class AncientBuff : TBase {
    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public int type { get; set; }

    [TDataMember(3)]
    public float rate { get; set; }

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
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              type = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Double) {
              // The wire value is a double narrowed to float, so a double from another writer is
              // rounded to the nearest float. A rate sent as I32 is skipped, not converted.
              rate = (float)iprot.ReadDouble();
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
      TStruct struc = new TStruct("AncientBuff");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(type);
      oprot.WriteFieldEnd();
      field.Name = "rate";
      field.Type = TType.Double;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      // rate widens to double here, and every float converts exactly, so a value written here and
      // read back by Read is unchanged.
      oprot.WriteDouble(rate);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
