/*
 * Describes one drop entry as three 32-bit fields: a box id, a category from the nested Type enum
 * and an item id. The entry is read and written through a Thrift protocol, with the enum carried
 * as its integer value.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// One entry of a drop or draw box, grouped by boxid.
  /// </summary>
  public class DropInfo : TBase {
    /// <summary>
    /// The values start at 1, so a DropInfo whose type was never read or set holds 0, which matches
    /// no named member.
    /// </summary>
    public enum Type {
      Item = 1,
      Equipment = 2,
      Accessory = 3,
      Money = 4,
      Diamond = 5,
      Honor = 6,
      Glory = 7,
      Smelting = 8,
      Experience = 9,
      Battlecoin = 10,
      Role = 11,
      Consume = 12,
      HeroFragment = 13,
      ArmyContribution = 14,
      Talent = 15,
    }

    [TDataMember(1)]
    public int boxid { get; set; }

    [TDataMember(2)]
    public DropInfo.Type type { get; set; }

    [TDataMember(3)]
    public int item_id { get; set; }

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
              boxid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              // The cast accepts any integer. An input of 99 becomes an unnamed Type value of 99
              // instead of raising an error, and Write sends it back unchanged.
              type = (DropInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              item_id = iprot.ReadI32();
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
      TStruct struc = new TStruct("DropInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "boxid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(boxid);
      oprot.WriteFieldEnd();
      field.Name = "type";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      // Because the underlying int is sent, the wire value equals the enum number. Renumbering
      // members would therefore change what already stored or sent data means.
      oprot.WriteI32((int)type);
      oprot.WriteFieldEnd();
      field.Name = "item_id";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(item_id);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
