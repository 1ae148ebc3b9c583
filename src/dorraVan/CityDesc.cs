/*
 * Holds a city's chapterId and preId and maps them to Thrift I32 fields 1 and 2. Read accepts the
 * fields in any order and skips any unknown ID or unexpected wire type. A field that is absent
 * keeps its current value, which is 0 on a new instance. Write emits both integers every time, so
 * output from this class always carries both IDs.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class CityDesc : TBase {
    [TDataMember(1)]
    public int chapterId { get; set; }

    [TDataMember(2)]
    public int preId { get; set; }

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
              chapterId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              preId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped, so a stream that carries extra fields can still be read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("CityDesc");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "chapterId";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(chapterId);
      oprot.WriteFieldEnd();
      field.Name = "preId";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(preId);
      oprot.WriteFieldEnd();
      // The Stop marker closes the field list that Read's loop waits for.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
