/*
 * Holds three price and box pairs and moves them to and from a Thrift protocol as I32 fields. Read
 * consumes fields until the Stop marker, storing the ones it recognizes and skipping the rest.
 * Write sends all six in ID order and closes with Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class ActivityEveryDayOffersGift : TBase {
    /// <summary>
    /// The IDs interleave the pairs: price1 is 1 and box1 is 2, price2 is 3 and box2 is 4, price3
    /// is 5 and box3 is 6, so odd IDs carry prices and even IDs carry boxes.
    /// </summary>
    [TDataMember(1)]
    public int price1 { get; set; }

    [TDataMember(2)]
    public int box1 { get; set; }

    [TDataMember(3)]
    public int price2 { get; set; }

    [TDataMember(4)]
    public int box2 { get; set; }

    [TDataMember(5)]
    public int price3 { get; set; }

    [TDataMember(6)]
    public int box3 { get; set; }

    /// <summary>
    /// Only fields present in the stream are assigned. A stream holding just IDs 1 and 2 leaves
    /// price2, box2, price3 and box3 at their previous values, which are 0 on a new instance.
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
              price1 = iprot.ReadI32();
            } else { 
              // A field with a known ID but a type other than I32 is skipped whole, not converted.
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              box1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              price2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              box2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              price3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              box3 = iprot.ReadI32();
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
    /// All six values are written even when zero, so the output always contains all three pairs.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("ActivityEveryDayOffersGift");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "price1";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(price1);
      oprot.WriteFieldEnd();
      field.Name = "box1";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(box1);
      oprot.WriteFieldEnd();
      field.Name = "price2";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(price2);
      oprot.WriteFieldEnd();
      field.Name = "box2";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(box2);
      oprot.WriteFieldEnd();
      field.Name = "price3";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(price3);
      oprot.WriteFieldEnd();
      field.Name = "box3";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(box3);
      oprot.WriteFieldEnd();
      // This Stop marker is what ends the loop in Read.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
