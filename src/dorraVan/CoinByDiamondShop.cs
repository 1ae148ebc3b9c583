/*
 * Holds a single buy_count and maps it to Thrift I32 field 1. Read takes that field only when it
 * arrives as I32 and skips everything else until Stop, so buy_count stays 0 on a new instance if
 * the field is absent. Write emits it every time.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class CoinByDiamondShop : TBase {
    [TDataMember(1)]
    public int buy_count { get; set; }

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
              buy_count = iprot.ReadI32();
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
      TStruct struc = new TStruct("CoinByDiamondShop");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "buy_count";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      // Written unconditionally, so a count of 0 is sent explicitly rather than left out.
      oprot.WriteI32(buy_count);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
