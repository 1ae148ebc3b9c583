/*
 * Carries a single growth rate and serializes it through a Thrift protocol as field 1. Read keeps
 * only a double-typed field 1 and skips everything else until the stop marker. Write always emits
 * the rate, widened from float to double.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class TeamBattleValueGrowth : TBase {
    [TDataMember(1)]
    public float rate { get; set; }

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
            if (field.Type == TType.Double) {
              // Narrowing to float drops precision, so a double 1.1 is stored as 1.1f.
              rate = (float)iprot.ReadDouble();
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
      TStruct struc = new TStruct("TeamBattleValueGrowth");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "rate";
      field.Type = TType.Double;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteDouble(rate);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
