/*
 * Pairs a floor number with a start time and serializes both as 32-bit Thrift fields 1 and 2.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  public class TowerRegister : TBase {
    [TDataMember(1)]
    public int floor { get; set; }

    [TDataMember(2)]
    public int start_time { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // Unknown IDs and fields whose wire type is not I32 are skipped, so the matching property
        // keeps its previous value.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              floor = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              start_time = iprot.ReadI32();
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
    /// Both fields are always written, followed by the Stop marker that ends the reader's loop.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TowerRegister");
      oprot.WriteStructBegin(struc);
      // The same TField is reused, so Name, Type and ID are each reassigned before every field.
      TField field = new TField();
      field.Name = "floor";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(floor);
      oprot.WriteFieldEnd();
      field.Name = "start_time";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(start_time);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
