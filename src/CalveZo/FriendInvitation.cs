/*
 * Defines a struct with no fields. Read passes each incoming field to TProtocolUtil.Skip until the
 * stop marker, and Write produces just an empty struct, so nothing read is kept or written back.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  public class FriendInvitation : TBase {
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
      TStruct struc = new TStruct("FriendInvitation");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
