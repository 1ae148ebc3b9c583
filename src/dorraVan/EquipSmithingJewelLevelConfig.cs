/*
 * Pairs an equip_smithing_level with a jewel_level, two integers exchanged over a Thrift protocol
 * as fields 1 and 2. Read skips unknown IDs and mismatched types and leaves absent fields at their
 * current values. Write sends both fields every time.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Highest gem level allowed up to this smithing level.
  /// </summary>
  public class EquipSmithingJewelLevelConfig : TBase {
    [TDataMember(1)]
    public int equip_smithing_level { get; set; }

    [TDataMember(2)]
    public int jewel_level { get; set; }

    /// <summary>
    /// On a new object a missing field stays 0. For example, a stream with only field 1 leaves
    /// jewel_level at 0.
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
              equip_smithing_level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              jewel_level = iprot.ReadI32();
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
    /// Both fields are written even when zero, followed by the stop marker that ends Read's loop.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("EquipSmithingJewelLevelConfig");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "equip_smithing_level";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(equip_smithing_level);
      oprot.WriteFieldEnd();
      field.Name = "jewel_level";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(jewel_level);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
