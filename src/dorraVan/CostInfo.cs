/*
 * Carries one cost record as nineteen 32-bit integers: an id, a coin amount, a diamond amount and
 * eight numbered id/count pairs, exchanged through a Thrift protocol. Read fills the properties
 * from whatever fields arrive, matching each by field id and type, and Write emits all nineteen in
 * ascending id order followed by a stop marker. The two methods share only the properties and the
 * field numbering. Ids 1 to 19 must therefore stay identical in the Read cases and the Write
 * blocks; renumbering one side alone would put values into the wrong property on the other end.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Cost row: coins, diamonds and up to eight item slots; an item id of 0 marks an unused slot.
  /// </summary>
  public class CostInfo : TBase {
    /// <summary>
    /// Field 1. Like every property here it is an int that starts at 0, which is also what Read
    /// leaves on a new instance when the field never arrives.
    /// </summary>
    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public int coin { get; set; }

    [TDataMember(3)]
    public int diamond { get; set; }

    /// <summary>
    /// Slot pairs run from cost1id/cost1count (fields 4 and 5) to cost8id/cost8count (fields 18 and
    /// 19). Slot n uses field 2n+2 for its id and 2n+3 for its count; for example, slot 3 is fields
    /// 8 and 9.
    /// </summary>
    [TDataMember(4)]
    public int cost1id { get; set; }

    [TDataMember(5)]
    public int cost1count { get; set; }

    [TDataMember(6)]
    public int cost2id { get; set; }

    [TDataMember(7)]
    public int cost2count { get; set; }

    [TDataMember(8)]
    public int cost3id { get; set; }

    [TDataMember(9)]
    public int cost3count { get; set; }

    [TDataMember(10)]
    public int cost4id { get; set; }

    [TDataMember(11)]
    public int cost4count { get; set; }

    [TDataMember(12)]
    public int cost5id { get; set; }

    [TDataMember(13)]
    public int cost5count { get; set; }

    [TDataMember(14)]
    public int cost6id { get; set; }

    [TDataMember(15)]
    public int cost6count { get; set; }

    [TDataMember(16)]
    public int cost7id { get; set; }

    [TDataMember(17)]
    public int cost7count { get; set; }

    [TDataMember(18)]
    public int cost8id { get; set; }

    [TDataMember(19)]
    public int cost8count { get; set; }

    /// <summary>
    /// Reads fields until the protocol reports a stop field. Properties are not reset first, so on
    /// a reused instance any field missing from the input keeps its earlier value.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        // The stop marker carries no data and ends the struct, so the loop leaves here without
        // calling ReadFieldEnd.
        if (field.Type == TType.Stop) { 
          break;
        }
        // Each case simply assigns, so if a field id appears twice in the input the later value
        // wins.
        switch (field.ID)
        {
          case 1:
            // A field with the right id but a type other than I32 is skipped whole instead of
            // read, leaving id unchanged. The same check guards every case below.
            if (field.Type == TType.I32) {
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              coin = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              diamond = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              cost1id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              cost1count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              cost2id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              cost2count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              cost3id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              cost3count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              cost4id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              cost4count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              cost5id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              cost5count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              cost6id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32) {
              cost6count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.I32) {
              cost7id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.I32) {
              cost7count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == TType.I32) {
              cost8id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 19:
            if (field.Type == TType.I32) {
              cost8count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Ids outside 1–19 are skipped by their declared type, which consumes their bytes so the
          // next ReadFieldBegin starts on a field boundary.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Called for every field, whether read or skipped, so begin and end calls stay paired for
        // the protocol.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes all nineteen fields unconditionally, zeros included, so a reader always receives ids
    /// 1–19; nothing tracks whether a property was ever set.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CostInfo");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused for every field. Name, Type and ID are all reassigned before
      // each WriteFieldBegin; dropping one of those assignments would carry the previous field's
      // value into the next header.
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "coin";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(coin);
      oprot.WriteFieldEnd();
      field.Name = "diamond";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(diamond);
      oprot.WriteFieldEnd();
      // The slot fields are written in pairs, id before count, in the same 2n+2 / 2n+3 numbering
      // that Read expects.
      field.Name = "cost1id";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost1id);
      oprot.WriteFieldEnd();
      field.Name = "cost1count";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost1count);
      oprot.WriteFieldEnd();
      field.Name = "cost2id";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost2id);
      oprot.WriteFieldEnd();
      field.Name = "cost2count";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost2count);
      oprot.WriteFieldEnd();
      field.Name = "cost3id";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost3id);
      oprot.WriteFieldEnd();
      field.Name = "cost3count";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost3count);
      oprot.WriteFieldEnd();
      field.Name = "cost4id";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost4id);
      oprot.WriteFieldEnd();
      field.Name = "cost4count";
      field.Type = TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost4count);
      oprot.WriteFieldEnd();
      field.Name = "cost5id";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost5id);
      oprot.WriteFieldEnd();
      field.Name = "cost5count";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost5count);
      oprot.WriteFieldEnd();
      field.Name = "cost6id";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost6id);
      oprot.WriteFieldEnd();
      field.Name = "cost6count";
      field.Type = TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost6count);
      oprot.WriteFieldEnd();
      field.Name = "cost7id";
      field.Type = TType.I32;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost7id);
      oprot.WriteFieldEnd();
      field.Name = "cost7count";
      field.Type = TType.I32;
      field.ID = 17;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost7count);
      oprot.WriteFieldEnd();
      field.Name = "cost8id";
      field.Type = TType.I32;
      field.ID = 18;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost8id);
      oprot.WriteFieldEnd();
      field.Name = "cost8count";
      field.Type = TType.I32;
      field.ID = 19;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cost8count);
      oprot.WriteFieldEnd();
      // The stop field is what ends Read's loop on the other side; without it a reader would go on
      // treating the following bytes as more fields.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
