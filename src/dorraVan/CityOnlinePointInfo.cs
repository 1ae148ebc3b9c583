/*
 * Holds one point entry, made of a stageid, a point string and a drawid, as Thrift fields 1 to 3.
 * Read fills the fields whose wire type matches, skips the others and leaves any missing field
 * unchanged. Write always emits the two integers but writes point only when it is not null, so the
 * output can carry IDs 1 and 3 with no 2 between them.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class CityOnlinePointInfo : TBase {
    [TDataMember(1)]
    public int stageid { get; set; }

    [TDataMember(2)]
    public string point { get; set; }

    [TDataMember(3)]
    public int drawid { get; set; }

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
              stageid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            // If the point field arrives with a non-String type it is skipped, and point stays
            // null on a fresh instance.
            if (field.Type == TType.String) {
              point = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              drawid = iprot.ReadI32();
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
      TStruct struc = new TStruct("CityOnlinePointInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "stageid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(stageid);
      oprot.WriteFieldEnd();
      // A null point is left out of the stream rather than written empty; drawid still follows it
      // as ID 3.
      if (point != null) {
        field.Name = "point";
        field.Type = TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(point);
        oprot.WriteFieldEnd();
      }
      field.Name = "drawid";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(drawid);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
