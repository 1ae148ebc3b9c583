/*
 * Pairs a level with a delta level and serializes them as Thrift I32 fields 1 and 2. Read assigns
 * only I32-typed fields with those IDs and skips anything else, while Write always emits both,
 * then the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class OfficialRank : TBase {
    [TDataMember(1)]
    public int lev { get; set; }

    [TDataMember(2)]
    public int delta_lev { get; set; }

    /// <summary>
    /// Nothing here combines lev and delta_lev; both are stored exactly as read, negative values
    /// included.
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
            if (field.Type == TType.I32) {
              lev = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              delta_lev = iprot.ReadI32();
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

    /// <summary>
    /// Both fields are written even when 0, so the reader always finds IDs 1 and 2.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("OfficialRank");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "lev";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lev);
      oprot.WriteFieldEnd();
      field.Name = "delta_lev";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(delta_lev);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
