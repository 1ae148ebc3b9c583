/*
 * Carries a rank and a drop value as Thrift fields 1 and 2, both I32. Read loops over incoming
 * fields until Stop, assigning matched IDs and skipping the rest. Write emits both fields
 * unconditionally and then the Stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ArenaDailyReward : TBase {
    [TDataMember(1)]
    public int rank { get; set; }

    [TDataMember(2)]
    public int drop { get; set; }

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
            // A field 2 that arrives with another type, such as a string, is skipped whole, so the
            // stream stays aligned and drop keeps its previous value.
            if (field.Type == TType.I32) {
              drop = iprot.ReadI32();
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
      TStruct struc = new TStruct("ArenaDailyReward");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "rank";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(rank);
      oprot.WriteFieldEnd();
      field.Name = "drop";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(drop);
      oprot.WriteFieldEnd();
      // The Stop marker is what ends the reader's loop on the other side.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
