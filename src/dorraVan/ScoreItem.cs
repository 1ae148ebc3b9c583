/*
 * Pairs a score with a box ID, both 32-bit integers, and converts the pair to and from a Thrift
 * protocol. Read takes fields 1 and 2 in either order and skips anything else. Write always sends
 * both fields.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ScoreItem : TBase {
    [TDataMember(1)]
    public int score { get; set; }

    [TDataMember(2)]
    public int box_id { get; set; }

    /// <summary>
    /// A missing or wrongly typed field leaves its property unchanged, which is 0 on a new object.
    /// A score of 0 therefore cannot be told apart from an absent one.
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
              score = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              box_id = iprot.ReadI32();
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
      TStruct struc = new TStruct("ScoreItem");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "score";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(score);
      oprot.WriteFieldEnd();
      field.Name = "box_id";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(box_id);
      oprot.WriteFieldEnd();
      // The stop marker ends the list that Read loops over.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
