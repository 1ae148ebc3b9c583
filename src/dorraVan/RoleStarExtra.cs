/*
 * Stores a star-level record and converts it to and from a Thrift protocol: an ID, a star number,
 * a star-up cost and four integer stats. Read matches incoming fields by ID and I32 type in any
 * order and skips everything else. Write sends all eight fields in ID order, then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class RoleStarExtra : TBase {
    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public int star { get; set; }

    [TDataMember(3)]
    public int starupcost { get; set; }

    [TDataMember(4)]
    public int hp { get; set; }

    [TDataMember(5)]
    public int phyAtk { get; set; }

    [TDataMember(6)]
    public int phyDef { get; set; }

    [TDataMember(7)]
    public int magicAtk { get; set; }

    [TDataMember(8)]
    public int magicDef { get; set; }

    /// <summary>
    /// A known ID sent with a type other than I32 is skipped, so that property keeps its earlier
    /// value. If an ID repeats, the last value read is kept.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // The loop ends normally only on the Stop type. Every other field, known or not, is
        // consumed before ReadFieldEnd.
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
              star = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              starupcost = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              phyAtk = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              phyDef = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              magicAtk = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              magicDef = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs, such as 9, are skipped whole so the remaining fields still line up.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Every property is written, zeros included, so a record that is read and written again
    /// carries all eight IDs even if the input lacked some.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("RoleStarExtra");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "star";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(star);
      oprot.WriteFieldEnd();
      field.Name = "starupcost";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(starupcost);
      oprot.WriteFieldEnd();
      field.Name = "hp";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(hp);
      oprot.WriteFieldEnd();
      field.Name = "phyAtk";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phyAtk);
      oprot.WriteFieldEnd();
      field.Name = "phyDef";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phyDef);
      oprot.WriteFieldEnd();
      field.Name = "magicAtk";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magicAtk);
      oprot.WriteFieldEnd();
      field.Name = "magicDef";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magicDef);
      oprot.WriteFieldEnd();
      // WriteFieldStop comes after the last field and before WriteStructEnd so a reader's loop
      // finds its end.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
