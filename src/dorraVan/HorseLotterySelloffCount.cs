/*
 * Pairs a lottery number with a count and carries them over a Thrift protocol as I32 fields 1 and
 * 2.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Horse lottery sell-off count row; RootData keeps the counts as a running total.
  /// </summary>
  public class HorseLotterySelloffCount : TBase {
    [TDataMember(1)]
    public int lottery { get; set; }

    [TDataMember(2)]
    public int count { get; set; }

    /// <summary>
    /// Each field is read only when it is typed I32. Anything else, including a missing field,
    /// leaves lottery or count unchanged, so a new object reads as 0 for an absent value.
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
              lottery = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              count = iprot.ReadI32();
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
    /// Writes both fields even when they are 0, then the stop marker that ends Read's loop.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("HorseLotterySelloffCount");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "lottery";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lottery);
      oprot.WriteFieldEnd();
      // count is a plain int written as a 32-bit value, so it cannot carry a value above
      // int.MaxValue.
      field.Name = "count";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(count);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
