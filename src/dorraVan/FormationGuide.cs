/*
 * Defines a Thrift struct with no fields. Read consumes and discards whatever fields arrive up to
 * Stop, and Write emits an empty struct holding only the Stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class FormationGuide : TBase {
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        TProtocolUtil.Skip(iprot, field.Type);
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("FormationGuide");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
