/*
 * Holds two floating-point values and moves them to and from a Thrift protocol, where each one
 * travels as a double. Read accepts the fields in any order and skips anything it does not know.
 * Write always sends both fields and then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class RobberyRadio : TBase {
    [TDataMember(1)]
    public float radio { get; set; }

    [TDataMember(2)]
    public float factor { get; set; }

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
              // The double is narrowed to float, so precision can be lost: a writer that sends 0.1
              // yields about 0.100000001 here, and magnitudes beyond the float range become
              // infinity.
              radio = (float)iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.Double) {
              factor = (float)iprot.ReadDouble();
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
      TStruct struc = new TStruct("RobberyRadio");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "radio";
      field.Type = TType.Double;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      // A float widens to double exactly, so a value written by this class comes back unchanged
      // when Read narrows it again.
      oprot.WriteDouble(radio);
      oprot.WriteFieldEnd();
      field.Name = "factor";
      field.Type = TType.Double;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteDouble(factor);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
