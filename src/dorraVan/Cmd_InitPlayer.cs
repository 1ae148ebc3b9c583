/*
 * Tags a command message type with class id 1 through TDataClass and gives it an empty Thrift
 * struct form. Read skips every field up to Stop, so any content is consumed and none is stored.
 * Write emits just the struct begin, a Stop marker and the struct end.
 */
using System;
using Thrift.Protocol;
namespace dorraVan
{
    /// <summary>
    /// Class id 1 must match case 1 in tauto_serializer.Create.
    /// </summary>
    [TDataClass(1)]
    public class Cmd_InitPlayer : TBase
    {
        public override void Read(TProtocol iprot)
        {
            iprot.ReadStructBegin();
            while (true)
            {
                TField field = iprot.ReadFieldBegin();
                if (field.Type == TType.Stop)
                {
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

        public override void Write(TProtocol oprot)
        {
            TStruct struc = new TStruct("Cmd_InitPlayer");
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
