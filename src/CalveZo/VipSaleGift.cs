/*
 * Serializes a Thrift struct with two ints, price and sale_price, and a DropEntity reward, using
 * field IDs 1 to 3. Read fills matching fields and skips anything else. Write always sends both
 * ints but sends the reward only when it is set. With no constructor, reward starts null and the
 * ints start at 0.
 */
using System;
using Thrift.Protocol;
using Thrift.Transport;

namespace CalveZo
{
  public class VipSaleGift : TBase
  {

    [TDataMemberAttribute(1)]
    public int price { get; set; }

    [TDataMemberAttribute(2)]
    public int sale_price { get; set; }

    [TDataMemberAttribute(3)]
    public DropEntity reward { get; set; }

    /// <summary>
    /// Merges fields into this object. An int that is absent keeps its old value, and if reward is
    /// already set it is read into in place.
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
            // An I32 ID match with the wrong wire type is skipped, leaving price unchanged.
            if (field.Type == TType.I32) {
              this.price = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              this.sale_price = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.Struct) {
              // reward is created here on first read, because no constructor sets it.
              if (this.reward == null) {
                this.reward = new DropEntity();
              }
              this.reward.Read(iprot);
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
    /// price and sale_price are written unconditionally, so 0 is sent when they were never set.
    /// Field 3 appears only when reward is non-null.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("VipSaleGift");
      oprot.WriteStructBegin(struc);
      {
        TField field = new TField();
        field.Name = "price";
        field.Type = TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(this.price);
        oprot.WriteFieldEnd();
      }
      {
        TField field = new TField();
        field.Name = "sale_price";
        field.Type = TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(this.sale_price);
        oprot.WriteFieldEnd();
      }
      if (this.reward != null) {
        TField field = new TField();
        field.Name = "reward";
        field.Type = TType.Struct;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        this.reward.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
