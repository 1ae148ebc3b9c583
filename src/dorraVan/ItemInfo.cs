/*
 * Describes one item with an id, three text fields, a type, a quality, a slotcount and an
 * expreward, exchanged over a Thrift protocol as I32 and String fields 1 through 8. Read fills the
 * properties by field ID in any order and skips unknown IDs or mistyped values. Write always sends
 * the five integer fields but sends a string field only when it is non-null. A null name, icon or
 * description is therefore absent from the stream and stays null after reading.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Item table row; slotcount is how many of the item stack in one package slot.
  /// </summary>
  public class ItemInfo : TBase {
    /// <summary>
    /// These numbers are what travel over the wire in field 4, so each existing member must keep
    /// its value. A new kind would take the next unused number, 8.
    /// </summary>
    public enum Type {
      Normal = 0,
      Material = 1,
      Jewel = 2,
      Fragment = 3,
      EquipFragment = 4,
      AccFragment = 5,
      HorseFood = 6,
      HorseFragment = 7,
    }

    [TDataMember(1)]
    public int itemid { get; set; }

    [TDataMember(2)]
    public string itemname { get; set; }

    [TDataMember(3)]
    public string itemicon { get; set; }

    /// <summary>
    /// Read casts the incoming I32 without checking it against the enum, so a value such as 9 is
    /// stored as an undefined ItemInfo.Type that matches no named member.
    /// </summary>
    [TDataMember(4)]
    public ItemInfo.Type itemtype { get; set; }

    [TDataMember(5)]
    public int itemquality { get; set; }

    [TDataMember(6)]
    public string itemdesc { get; set; }

    [TDataMember(7)]
    public int slotcount { get; set; }

    [TDataMember(8)]
    public int expreward { get; set; }

    /// <summary>
    /// Each string case calls ReadString only when the header says String. A mismatched type is
    /// skipped, so the remaining fields still line up.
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
              itemid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.String) {
              itemname = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String) {
              itemicon = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              itemtype = (ItemInfo.Type)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              itemquality = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.String) {
              itemdesc = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              slotcount = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              expreward = iprot.ReadI32();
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
      TStruct struc = new TStruct("ItemInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "itemid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(itemid);
      oprot.WriteFieldEnd();
      // A null string has no wire form, so the field is left out. Read then never sees ID 2, and
      // itemname keeps its prior value, which is null on a new object.
      if (itemname != null) {
        field.Name = "itemname";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(itemname);
        oprot.WriteFieldEnd();
      }
      if (itemicon != null) {
        field.Name = "itemicon";
        field.Type = TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(itemicon);
        oprot.WriteFieldEnd();
      }
      // Integer and enum fields have no null check and are always written, so an item of type
      // Normal goes out as an explicit 0.
      field.Name = "itemtype";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)itemtype);
      oprot.WriteFieldEnd();
      field.Name = "itemquality";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(itemquality);
      oprot.WriteFieldEnd();
      if (itemdesc != null) {
        field.Name = "itemdesc";
        field.Type = TType.String;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(itemdesc);
        oprot.WriteFieldEnd();
      }
      field.Name = "slotcount";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(slotcount);
      oprot.WriteFieldEnd();
      field.Name = "expreward";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(expreward);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
