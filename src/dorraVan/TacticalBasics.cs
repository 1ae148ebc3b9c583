/*
 * Describes an entry with a weight and two stat slots, each made of a Type plus a base and a grow
 * integer, and serializes all seven values as I32 Thrift fields. Read walks field headers until
 * the stop marker, stores matching ID and type pairs, and skips the rest. Write emits all seven
 * fields in ID order with no omissions. TacticalRefresh reads and writes lists of these entries by
 * calling the same two methods for each element.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class TacticalBasics : TBase {
    // Numbered as the same stats in PropertyBuffType.
    public enum Type {
      Health = 1,
      Phy = 2,
      Magic = 3,
      PhyDef = 4,
      MagicDef = 5,
      CritValue = 6,
      CritRes = 7,
      /// <summary>
      /// Value 8 has no member; a stream carrying 8 still casts into Type and is kept as the bare
      /// number, for which Enum.IsDefined returns false.
      /// </summary>
      Penetration = 9,
      Block = 10
    }

    /// <summary>
    /// weight is stored and sent as given; nothing here checks that it is positive or sums it.
    /// </summary>
    [TDataMember(1)]
    public int weight { get; set; }

    [TDataMember(2)]
    public Type type { get; set; }

    [TDataMember(3)]
    public int baseProperty { get; set; }

    /// <summary>
    /// GrowProperty pairs with baseProperty for the first slot, and GrowProperty2 with
    /// baseProperty2 for the second. This class holds them but computes nothing from them.
    /// </summary>
    [TDataMember(4)]
    public int GrowProperty { get; set; }

    /// <summary>
    /// type2 defaults to 0, which is not a member of Type, on any instance whose field 5 never
    /// arrives.
    /// </summary>
    [TDataMember(5)]
    public Type type2 { get; set; }

    [TDataMember(6)]
    public int baseProperty2 { get; set; }

    [TDataMember(7)]
    public int GrowProperty2 { get; set; }

    /// <summary>
    /// Fields may arrive in any order, and each one overwrites only its own property. The list
    /// reader in TacticalRefresh depends on this method stopping exactly at the stop marker so it
    /// can continue with the next element.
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
              weight = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              type = (Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              baseProperty = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              GrowProperty = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              type2 = (Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              baseProperty2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              GrowProperty2 = iprot.ReadI32();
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
      TStruct struc = new TStruct("TacticalBasics");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "weight";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight);
      oprot.WriteFieldEnd();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      field.Name = "baseProperty";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(baseProperty);
      oprot.WriteFieldEnd();
      field.Name = "GrowProperty";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(GrowProperty);
      oprot.WriteFieldEnd();
      field.Name = "type2";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)type2);
      oprot.WriteFieldEnd();
      field.Name = "baseProperty2";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(baseProperty2);
      oprot.WriteFieldEnd();
      field.Name = "GrowProperty2";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(GrowProperty2);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
