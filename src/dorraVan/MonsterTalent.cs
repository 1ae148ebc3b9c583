/*
 * Serializes an empty Thrift struct: Read skips every field up to the stop marker and Write emits
 * only the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class MonsterTalent : TBase {
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // Skip consumes a whole value by its wire type, nested containers included.
        TProtocolUtil.Skip(iprot, field.Type);
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("MonsterTalent");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
