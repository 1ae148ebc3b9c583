/*
 * Serializes five integer scores for a ranking entry, rank, score, investigateScore, officeRank
 * and loseScore, as Thrift fields 1 to 5. Read fills them from the matching fields in whatever
 * order they arrive, skips wrong types and unknown IDs, and stops at the Stop field. Write always
 * sends all five in ID order. Because nothing is optional, a round trip through Write and then
 * Read on a fresh object reproduces every value.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ArmyRankScore : TBase {
    [TDataMember(1)]
    public int rank { get; set; }

    [TDataMember(2)]
    public int score { get; set; }

    [TDataMember(3)]
    public int investigateScore { get; set; }

    [TDataMember(4)]
    public int officeRank { get; set; }

    [TDataMember(5)]
    public int loseScore { get; set; }

    /// <summary>
    /// Values not found in the stream stay as they were before the call. For example, input
    /// carrying only fields 1 and 2 leaves investigateScore, officeRank and loseScore unchanged.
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
              rank = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              score = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              investigateScore = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              officeRank = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            // loseScore is a signed I32 like the others, so a negative value such as -50 is read
            // as is, with no clamping.
            if (field.Type == TType.I32) {
              loseScore = iprot.ReadI32();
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
      TStruct struc = new TStruct("ArmyRankScore");
      oprot.WriteStructBegin(struc);
      // One TField is reused for all five fields.
      TField field = new TField();
      field.Name = "rank";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(rank);
      oprot.WriteFieldEnd();
      field.Name = "score";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(score);
      oprot.WriteFieldEnd();
      field.Name = "investigateScore";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(investigateScore);
      oprot.WriteFieldEnd();
      field.Name = "officeRank";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(officeRank);
      oprot.WriteFieldEnd();
      field.Name = "loseScore";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(loseScore);
      oprot.WriteFieldEnd();
      // Stop must follow the last field so that the reader's loop ends.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
