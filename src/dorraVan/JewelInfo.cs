/*
 * Represents one gem row made of id, lev, a stat type, a property value and a cost, each
 * serialized over a Thrift protocol as an I32 field with IDs 1 through 5. Read matches fields by
 * ID and skips unknown or mistyped ones. Write sends all five fields in order, zeros included,
 * before the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Gem row: level, stat type and value, and the cost id of the next upgrade (0 for none).
  /// </summary>
  public class JewelInfo : TBase {
    /// <summary>
    /// Values 0 through 15 are sent as plain integers in field 3, so renumbering a member changes
    /// the meaning of data already stored or sent.
    /// </summary>
    public enum Type {
      None = 0,
      Health = 1,
      Phy = 2,
      Magic = 3,
      Attack = 4,
      PhyDef = 5,
      MagicDef = 6,
      CritValue = 7,
      CritRes = 8,
      Speed = 9,
      Penetration = 10,
      Block = 11,
      Lifesteal = 12,
      AddDamage = 13,
      ReduceDamage = 14,
      Free = 15,
    }

    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public int lev { get; set; }

    /// <summary>
    /// None is 0, so a new object whose stream lacks field 3 reads as None. Any unnamed number,
    /// such as 20, is kept as an undefined enum value.
    /// </summary>
    [TDataMember(3)]
    public JewelInfo.Type type { get; set; }

    [TDataMember(4)]
    public int property { get; set; }

    [TDataMember(5)]
    public int cost { get; set; }

    /// <summary>
    /// Reads until the Stop field arrives. Every case requires an I32 header, and any other type or
    /// ID is passed to Skip, leaving that property unchanged.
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
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              lev = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              type = (JewelInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              property = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              cost = iprot.ReadI32();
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
      TStruct struc = new TStruct("JewelInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "lev";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lev);
      oprot.WriteFieldEnd();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      field.Name = "property";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(property);
      oprot.WriteFieldEnd();
      // cost is always written, including 0, so a reader receives an explicit 0 rather than a
      // missing field.
      field.Name = "cost";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
