/*
 * Holds one talent-growth record of four values and converts it to and from a Thrift protocol
 * stream. Read walks the incoming fields until the stop marker, storing each one whose ID and wire
 * type match and skipping all others. Write emits the four fields in ID order 1 to 4, followed by
 * the stop marker. The TDataMember number on each property matches the ID used by both methods, so
 * the three must be changed together.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class TalentGrow : TBase {
    [TDataMember(1)]
    public int talentId { get; set; }

    [TDataMember(2)]
    public int level { get; set; }

    [TDataMember(3)]
    public int pointCost { get; set; }

    [TDataMember(4)]
    public float attrvalue { get; set; }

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
              talentId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              pointCost = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // A double on the wire is narrowed to float here. For example, 0.1 sent by a peer
            // becomes 0.1f, which Write sends back as 0.10000000149011612, so a double does not
            // survive a round trip exactly.
            if (field.Type == TType.Double) {
              attrvalue = (float)iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped, so data carrying extra fields can still be read. A property
          // whose field never arrives keeps its current value.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TalentGrow");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "talentId";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(talentId);
      oprot.WriteFieldEnd();
      field.Name = "level";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      field.Name = "pointCost";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(pointCost);
      oprot.WriteFieldEnd();
      field.Name = "attrvalue";
      field.Type = TType.Double;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteDouble(attrvalue);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
