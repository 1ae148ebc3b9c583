/*
 * Carries id and day as integers and reads or writes them as Thrift I32 fields with IDs 1 and 2.
 * Write ends the struct with Stop, which is what ends the read loop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ActivityLoginReward : TBase {
    [TDataMember(1)]
    public int id { get; set; }

    [TDataMember(2)]
    public int day { get; set; }

    /// <summary>
    /// Assigns id or day only when that ID arrives with type I32. Anything else is skipped, and the
    /// property keeps its prior value.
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
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              day = iprot.ReadI32();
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
    /// Writes id then day unconditionally, zeros included, reusing one TField for both.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ActivityLoginReward");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "day";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(day);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
