/*
 * Tags a command message type with class id 3 through TDataClass and serializes it as a Thrift
 * struct with no fields. Read consumes and skips each incoming field until Stop, leaving the
 * stream just past this struct. Write outputs only an empty struct.
 */
using System;
using Thrift.Protocol;
namespace dorraVan
{
    /// <summary>
    /// Class id 3 must match case 3 in tauto_serializer.Create.
    /// </summary>
    [TDataClass(3)]
    public class Cmd_Mark : TBase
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
            TStruct struc = new TStruct("Cmd_Mark");
            oprot.WriteStructBegin(struc);
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
