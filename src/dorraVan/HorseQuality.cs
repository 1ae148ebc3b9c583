/*
 * Links a quality to an experience amount and an exparam number, serialized over a Thrift protocol
 * as two I32 fields and one Double field.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Level-up experience of a horse quality and its multiplier.
  /// </summary>
  public class HorseQuality : TBase {
    [TDataMember(1)]
    public Horse.Quality quality { get; set; }

    [TDataMember(2)]
    public int experience { get; set; }

    /// <summary>
    /// Stored as a float but carried on the wire as a Double, because Thrift's base types have no
    /// single-precision float. Write widens the value and Read narrows it back.
    /// </summary>
    [TDataMember(3)]
    public float exparam { get; set; }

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
            if (field.Type == TType.I32) {
              quality = (Horse.Quality)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              experience = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // The field is accepted only when it is typed Double. A float widened to double and
          // narrowed again returns the same float, so values written here round-trip exactly. A
          // double such as 1.23456789 from another writer comes back rounded to about 1.2345679.
          case 3:
            if (field.Type == TType.Double) {
              exparam = (float)iprot.ReadDouble();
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
      TStruct struc = new TStruct("HorseQuality");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)quality);
      oprot.WriteFieldEnd();
      field.Name = "experience";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(experience);
      oprot.WriteFieldEnd();
      field.Name = "exparam";
      field.Type = TType.Double;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      // WriteDouble receives the float through an implicit widening conversion, so no cast is
      // needed here.
      oprot.WriteDouble(exparam);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
