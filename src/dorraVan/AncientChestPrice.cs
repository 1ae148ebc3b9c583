/*
 * Holds four integer prices, price2 to price5, and moves them through a Thrift protocol as I32
 * fields. Read loops until the Stop marker, assigning known fields and skipping the rest. Write
 * always emits all four, then Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class AncientChestPrice : TBase {
    /// <summary>
    /// Field IDs are one below the number in each name: price2 is ID 1, price3 is 2, price4 is 3
    /// and price5 is 4. Read and Write use the same mapping.
    /// </summary>
    [TDataMember(1)]
    public int price2 { get; set; }

    [TDataMember(2)]
    public int price3 { get; set; }

    [TDataMember(3)]
    public int price4 { get; set; }

    [TDataMember(4)]
    public int price5 { get; set; }

    /// <summary>
    /// A price whose ID is missing from the stream, or arrives with a type other than I32, keeps
    /// its earlier value; IDs above 4 are skipped.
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
              price2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              price3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              price4 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              price5 = iprot.ReadI32();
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
    /// The struct name and the four field names go into the protocol along with the IDs, but Read
    /// matches on ID alone.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("AncientChestPrice");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "price2";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(price2);
      oprot.WriteFieldEnd();
      field.Name = "price3";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(price3);
      oprot.WriteFieldEnd();
      field.Name = "price4";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(price4);
      oprot.WriteFieldEnd();
      field.Name = "price5";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(price5);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
