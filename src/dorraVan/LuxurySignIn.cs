/*
 * Serializes an empty struct over a Thrift protocol. Read consumes and discards every field, and
 * Write sends only the struct header and the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class LuxurySignIn : TBase {
    /// <summary>
    /// Any fields present in the stream are skipped by their type, so the reader stays aligned for
    /// whatever follows the struct.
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
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("LuxurySignIn");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
