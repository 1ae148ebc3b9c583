/*
 * Holds one talent-tree entry of five integer-backed values and moves it to and from a Thrift
 * protocol. Read loops over incoming fields until the stop marker. It assigns each known ID whose
 * wire type is I32 and skips anything else. Write always emits all five fields in ID order,
 * followed by the stop marker. The buff type is an enum carried on the wire as a plain I32.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class TalentTree : TBase {
    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public int floor { get; set; }

    [TDataMember(3)]
    public int condition { get; set; }

    [TDataMember(4)]
    public PropertyBuffType type { get; set; }

    [TDataMember(5)]
    public int percent { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // A field ID that appears twice overwrites the earlier value, since each case simply
        // assigns. IDs outside 1 to 5 fall to the default skip.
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
              floor = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              condition = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              // The cast does not check the value. Any integer, including one with no named
              // PropertyBuffType member, is stored as is and written back unchanged by Write.
              type = (PropertyBuffType)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              percent = iprot.ReadI32();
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

    /// <summary>
    /// Zero-valued properties are still written, so a reader cannot tell an unset value from an
    /// explicit zero.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TalentTree");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "floor";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(floor);
      oprot.WriteFieldEnd();
      field.Name = "condition";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(condition);
      oprot.WriteFieldEnd();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      field.Name = "percent";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(percent);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
