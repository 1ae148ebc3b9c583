/*
 * Describes a shop entry and converts it to and from a Thrift protocol: an ID, a type, an item ID,
 * a count, a price, a weight and a fixed-refresh value, all 32-bit integers. Read takes fields by
 * ID in any order and skips unknown IDs and mistyped fields. Write sends all seven fields in ID
 * order, then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ShopItem : TBase {
    [TDataMember(1)]
    public int id { get; set; }

    /// <summary>
    /// type is a plain int property. It is unrelated to the Thrift field types in TType that Read
    /// and Write use.
    /// </summary>
    [TDataMember(2)]
    public int type { get; set; }

    [TDataMember(3)]
    public int item_id { get; set; }

    [TDataMember(4)]
    public int count { get; set; }

    [TDataMember(5)]
    public int price { get; set; }

    [TDataMember(6)]
    public int weight { get; set; }

    [TDataMember(7)]
    public int fixed_refresh { get; set; }

    /// <summary>
    /// Fields absent from the input keep their earlier values, which are 0 on a new object. If an
    /// ID repeats, the later value wins.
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
              type = iprot.ReadI32();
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
          case 4:
            if (field.Type == TType.I32) {
              count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              price = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              weight = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              fixed_refresh = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs outside 1 to 7 are skipped by their declared type, so they do not stop the read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// All seven fields are always written, zero values included. ShopItemForAncient uses ID 2 for
    /// ancientid and moves these fields up by one ID, so bytes from one class are not read
    /// correctly as the other.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ShopItem");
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
      field.Name = "item_id";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(item_id);
      oprot.WriteFieldEnd();
      field.Name = "count";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(count);
      oprot.WriteFieldEnd();
      field.Name = "price";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(price);
      oprot.WriteFieldEnd();
      field.Name = "weight";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(weight);
      oprot.WriteFieldEnd();
      field.Name = "fixed_refresh";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(fixed_refresh);
      oprot.WriteFieldEnd();
      // Closes the field list so a reader's loop can stop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
