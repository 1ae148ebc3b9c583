/*
 * Holds one row of seventeen integer fields (identifiers, star values, stats, three cost amounts
 * and a luck value) plus a CostType enum, and serializes the row over a Thrift protocol. Read
 * routes the seventeen field IDs to properties, skips unknown IDs and type mismatches, and leaves
 * absent fields at their current values. Write sends all seventeen fields in ID order, zeros
 * included, then the stop marker. The ID in each TDataMember attribute, its Read case and its
 * Write field ID must stay identical.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Star level of one equipment: stats per star point, the star-up costs and the luck a failure adds.
  /// </summary>
  public class EquipStarAddition : TBase {
    // Coin pays costItemCount1, Diamond costItemCount2, Item costItemid3/costItemCount3.
    public enum CostType {
      /// <summary>
      /// Values start at 1, so an uninitialized CostType, whose value is 0, matches no member.
      /// </summary>
      Coin = 1,
      Diamond = 2,
      Item = 3,
    }

    /// <summary>
    /// Field IDs 1 to 17 run in declaration order. The stats hp through critRes use IDs 6 to 12,
    /// the same numbers those stats have in EquipBasic.
    /// </summary>
    [TDataMember(1)]
    public int equipId { get; set; }

    [TDataMember(2)]
    public int equipStarLev { get; set; }

    [TDataMember(3)]
    public int equipStarExp { get; set; }

    [TDataMember(4)]
    public int onceExp { get; set; }

    [TDataMember(5)]
    public int extraAttribute { get; set; }

    [TDataMember(6)]
    public int hp { get; set; }

    [TDataMember(7)]
    public int phy { get; set; }

    [TDataMember(8)]
    public int phyDef { get; set; }

    [TDataMember(9)]
    public int magic { get; set; }

    [TDataMember(10)]
    public int magicDef { get; set; }

    [TDataMember(11)]
    public int critValue { get; set; }

    [TDataMember(12)]
    public int critRes { get; set; }

    /// <summary>
    /// IDs 13 to 16 are the cost fields. Per the CostType note, costItemid3 at ID 15 pairs with the
    /// count at ID 16, while IDs 13 and 14 carry a count alone.
    /// </summary>
    [TDataMember(13)]
    public int costItemCount1 { get; set; }

    [TDataMember(14)]
    public int costItemCount2 { get; set; }

    [TDataMember(15)]
    public int costItemid3 { get; set; }

    [TDataMember(16)]
    public int costItemCount3 { get; set; }

    /// <summary>
    /// ID 17 is the highest in use. An added field would take a new ID so that existing IDs keep
    /// their meaning in stored data.
    /// </summary>
    [TDataMember(17)]
    public int luckGainedByFailure { get; set; }

    /// <summary>
    /// Fills this instance in place. For example, a stream carrying only IDs 1, 2 and 17 leaves the
    /// other fourteen fields at their previous values, which are 0 on a fresh object.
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
        // A repeated ID overwrites the earlier value, since each case assigns rather than adds.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              equipId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              equipStarLev = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              equipStarExp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              onceExp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              extraAttribute = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              phy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              phyDef = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              magic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              magicDef = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              critValue = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              critRes = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Cost fields arrive like any other I32 field; if ID 13 comes with another type, it is
          // skipped and costItemCount1 keeps its previous value.
          case 13:
            if (field.Type == TType.I32) {
              costItemCount1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              costItemCount2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32) {
              costItemid3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.I32) {
              costItemCount3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.I32) {
              luckGainedByFailure = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs above 17, and zero or negative IDs, land here and are skipped by their declared
          // type, so the reader stays on the next field boundary.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Every field is sent whatever its value, so a row that uses no Item cost still writes
    /// costItemid3 and costItemCount3 with the values they hold.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("EquipStarAddition");
      oprot.WriteStructBegin(struc);
      // The single TField is reused for all seventeen headers, and each block resets Name, Type
      // and ID before WriteFieldBegin.
      TField field = new TField();
      field.Name = "equipId";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(equipId);
      oprot.WriteFieldEnd();
      field.Name = "equipStarLev";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(equipStarLev);
      oprot.WriteFieldEnd();
      field.Name = "equipStarExp";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(equipStarExp);
      oprot.WriteFieldEnd();
      field.Name = "onceExp";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(onceExp);
      oprot.WriteFieldEnd();
      field.Name = "extraAttribute";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(extraAttribute);
      oprot.WriteFieldEnd();
      field.Name = "hp";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(hp);
      oprot.WriteFieldEnd();
      field.Name = "phy";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phy);
      oprot.WriteFieldEnd();
      field.Name = "phyDef";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phyDef);
      oprot.WriteFieldEnd();
      field.Name = "magic";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magic);
      oprot.WriteFieldEnd();
      field.Name = "magicDef";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magicDef);
      oprot.WriteFieldEnd();
      field.Name = "critValue";
      field.Type = TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critValue);
      oprot.WriteFieldEnd();
      field.Name = "critRes";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critRes);
      oprot.WriteFieldEnd();
      field.Name = "costItemCount1";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(costItemCount1);
      oprot.WriteFieldEnd();
      field.Name = "costItemCount2";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(costItemCount2);
      oprot.WriteFieldEnd();
      field.Name = "costItemid3";
      field.Type = TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(costItemid3);
      oprot.WriteFieldEnd();
      field.Name = "costItemCount3";
      field.Type = TType.I32;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(costItemCount3);
      oprot.WriteFieldEnd();
      field.Name = "luckGainedByFailure";
      field.Type = TType.I32;
      field.ID = 17;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(luckGainedByFailure);
      oprot.WriteFieldEnd();
      // Closes the field list; Read's loop consumes fields until it sees TType.Stop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
