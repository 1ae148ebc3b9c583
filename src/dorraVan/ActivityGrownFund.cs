/*
 * Stores lev and diamond, both integers, and moves them through a Thrift protocol as I32 fields
 * with IDs 1 and 2. Read loops until the Stop marker; Write emits both fields, then Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ActivityGrownFund : TBase {
    [TDataMember(1)]
    public int lev { get; set; }

    [TDataMember(2)]
    public int diamond { get; set; }

    /// <summary>
    /// Unknown IDs and fields whose wire type is not I32 are skipped. A field absent from the
    /// stream leaves its property unchanged.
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
              diamond = iprot.ReadI32();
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
    /// Both fields are always written, so lev 0 and diamond 0 still appear on the wire.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ActivityGrownFund");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "lev";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lev);
      oprot.WriteFieldEnd();
      field.Name = "diamond";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(diamond);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
