/*
 * Holds one row of the accessory smithing cost table, keyed by quality and smithinglev, with the
 * money and experience it needs, and moves that row through a Thrift protocol. Read accepts fields
 * 1 to 4 in any order, assigns only those with I32 type and skips everything else. Write always
 * sends all four fields in ID order.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Money and experience to smith an accessory one level up from smithinglev.
  /// </summary>
  public class AccSmithingCost : TBase {
    /// <summary>
    /// quality and smithinglev together identify the row; this class does not check that pairs are
    /// unique.
    /// </summary>
    [TDataMember(1)]
    public int quality { get; set; }

    [TDataMember(2)]
    public int smithinglev { get; set; }

    [TDataMember(3)]
    public int costmoney { get; set; }

    [TDataMember(4)]
    public int expreq { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // A field missing from the stream leaves its property unchanged, so a row read without
        // expreq has expreq 0 on a fresh instance.
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              quality = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              smithinglev = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              costmoney = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              expreq = iprot.ReadI32();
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
    /// Zeros are written as ordinary values, so a reader cannot tell a zero costmoney from one that
    /// was never set.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("AccSmithingCost");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(quality);
      oprot.WriteFieldEnd();
      field.Name = "smithinglev";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(smithinglev);
      oprot.WriteFieldEnd();
      field.Name = "costmoney";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(costmoney);
      oprot.WriteFieldEnd();
      field.Name = "expreq";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(expreq);
      oprot.WriteFieldEnd();
      // The field stop must come before WriteStructEnd, because it is what ends the reader's while
      // loop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
