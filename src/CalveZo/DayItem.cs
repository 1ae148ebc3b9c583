/*
 * Serializes a pair of 32-bit ints, count and timestamp, as Thrift fields 1 and 2. Read accepts
 * each only when its wire type is I32 and skips anything else, and Write always emits both.
 */
using System;
using Thrift.Protocol;

namespace CalveZo {
  /// <summary>
  /// A daily counter; timestamp is the second at which count is next reset.
  /// </summary>
  public class DayItem : TBase {
    [TDataMember(1)]
    public int count { get; set; }

    [TDataMember(2)]
    public int timestamp { get; set; }

    /// <summary>
    /// Read does not reset the properties first, so a field missing from the stream leaves its
    /// earlier value in place.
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
              count = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              timestamp = iprot.ReadI32();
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
      TStruct struc = new TStruct("DayItem");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // Both fields are written unconditionally, so a count of 0 and a timestamp of 0 are sent
      // rather than omitted.
      field.Name = "count";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(count);
      oprot.WriteFieldEnd();
      field.Name = "timestamp";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(timestamp);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
