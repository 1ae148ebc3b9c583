/*
 * Declares a struct tagged with a class id that carries no fields. Read skips each incoming field
 * by its wire type until the stop marker, so any payload is consumed but not kept.
 */
using System;
using Thrift.Protocol;
namespace CalveZo
{
    /// <summary>
    /// Class id 11 must match case 11 in tauto_serializer.Create.
    /// </summary>
    [TDataClass(11)]
    public class CityOnlineRoom_UserMove : TBase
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
            TStruct struc = new TStruct("CityOnlineRoom_UserMove");
            oprot.WriteStructBegin(struc);
            // Only the stop marker is written, so the serialized form is an empty struct whatever
            // was read earlier.
            oprot.WriteFieldStop();
            oprot.WriteStructEnd();
        }
    }
}
