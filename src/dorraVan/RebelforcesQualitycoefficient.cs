/*
 * Holds three int values, a quality id and two probability figures, and moves them through a
 * Thrift protocol as fields 1 to 3. Read fills each property only when its field arrives with the
 * I32 wire type and skips all other fields. Write always emits all three in id order, followed by
 * the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class RebelforcesQualitycoefficient : TBase {
    /// <summary>
    /// An int, so it is always written; an instance never assigned sends 0.
    /// </summary>
    [TDataMember(1)]
    public int qualityid { get; set; }

    [TDataMember(2)]
    public int activity_probability { get; set; }

    [TDataMember(3)]
    public int inactivity_probability { get; set; }

    /// <summary>
    /// A reused instance keeps the previous record's value for any of the three fields that the new
    /// stream omits.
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
          case 1:
            // A field sent with another wire type is skipped whole, so the property keeps its
            // earlier value.
            if (field.Type == TType.I32) {
              qualityid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              activity_probability = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              inactivity_probability = iprot.ReadI32();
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
      TStruct struc = new TStruct("RebelforcesQualitycoefficient");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "qualityid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(qualityid);
      oprot.WriteFieldEnd();
      field.Name = "activity_probability";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(activity_probability);
      oprot.WriteFieldEnd();
      field.Name = "inactivity_probability";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(inactivity_probability);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
