/*
 * Tags a command message type with class id 2 through TDataClass and serializes it as a Thrift
 * struct with no fields. Read consumes and skips whatever fields arrive, up to the Stop marker, so
 * the stream ends up just past this struct. Write emits an empty struct.
 */
using System;
using Thrift.Protocol;
namespace dorraVan
{
    /// <summary>
    /// Class id 2 must match case 2 in tauto_serializer.Create.
    /// </summary>
    [TDataClass(2)]
    public class Cmd_InitMonster : TBase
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
            TStruct struc = new TStruct("Cmd_InitMonster");
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
