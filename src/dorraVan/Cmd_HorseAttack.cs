/*
 * Tags a command message type with class id 7 through TDataClass and gives it an empty Thrift
 * struct form. Read skips every incoming field until Stop, so unknown content is consumed rather
 * than left in the stream. Write produces only the struct begin, a Stop marker and the struct end.
 */
using System;
using Thrift.Protocol;
namespace dorraVan
{
    /// <summary>
    /// Class id 7 must match case 7 in tauto_serializer.Create.
    /// </summary>
    [TDataClass(7)]
    public class Cmd_HorseAttack : TBase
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
            TStruct struc = new TStruct("Cmd_HorseAttack");
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
