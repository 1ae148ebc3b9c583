/*
 * Holds one common stage row, with stageId, preStageId, chapterId and cityId as Thrift I32 fields
 * 1 to 4, and converts it in both directions. Read takes fields in any order until Stop and skips
 * an unknown ID or one whose wire type is not I32. A missing field keeps its current value, which
 * is 0 on a fresh instance. Write emits all four fields in ID order every time.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class CommonStage : TBase {
    [TDataMember(1)]
    public int stageId { get; set; }

    [TDataMember(2)]
    public int preStageId { get; set; }

    [TDataMember(3)]
    public int chapterId { get; set; }

    [TDataMember(4)]
    public int cityId { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // Read matches fields by ID alone, so it is the ID, not the property name, that must agree
        // with the writer.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              stageId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              preStageId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              chapterId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              cityId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped, so a stream carrying more than these four fields still reads.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Write also sets field.Name, but Read never looks at it; only each block's ID and type are
    /// checked on the reading side.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CommonStage");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "stageId";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(stageId);
      oprot.WriteFieldEnd();
      field.Name = "preStageId";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(preStageId);
      oprot.WriteFieldEnd();
      field.Name = "chapterId";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(chapterId);
      oprot.WriteFieldEnd();
      field.Name = "cityId";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(cityId);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
