/*
 * Serializes a route record of three integer fields over Thrift: id (1), an enum type (2) and
 * befixed (3). Read fills properties from whatever fields arrive and skips unknown IDs or
 * mismatched types. Write always emits all three, so a default object goes out as id 0, Enemy and
 * befixed 0.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class AncientRoute : TBase {
    /// <summary>
    /// Members travel as their integer values, so renumbering one changes what both ends mean by
    /// it.
    /// </summary>
    public enum Type
    {
      Enemy = 0,
      Boss = 1,
      Rareboss = 2,
      Entry = 3,
      Business = 4,
      Treasure = 5
    }

    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public Type type { get; set; }

    [TDataMember(3)]
    public int befixed { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        // Fields absent from the input leave their property at its prior value, because Read never
        // resets anything.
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
              // The cast has no range check: an incoming 9 becomes (Type)9, a value that names no
              // member, and Write sends it back as 9 unchanged.
              type = (Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              befixed = iprot.ReadI32();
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
      TStruct struc = new TStruct("AncientRoute");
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
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      field.Name = "befixed";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(befixed);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
