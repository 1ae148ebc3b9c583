/*
 * Holds one row of the accessory strengthening cost table, keyed by quality and strengthlev, with
 * a cost reference and a diamond price, and reads or writes it as a Thrift struct of four 32-bit
 * integers. Nothing in this class looks costid up; it is carried as a plain integer. Read skips
 * any field whose ID or type does not match, and Write sends all four fields every time.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Cost to strengthen an accessory one level up from strengthlev; costid names a CostInfo row.
  /// </summary>
  public class AccStrengthCost : TBase {
    [TDataMember(1)]
    public int quality { get; set; }

    [TDataMember(2)]
    public int strengthlev { get; set; }

    /// <summary>
    /// A costid of 0 is written and read like any other value, and this class gives 0 no special
    /// meaning.
    /// </summary>
    [TDataMember(3)]
    public int costid { get; set; }

    [TDataMember(4)]
    public int costdiamond { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // Dispatch is by field ID only, so the Name strings set in Write play no part in choosing
        // which property a value lands in.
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
              strengthlev = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              costid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              costdiamond = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // TProtocolUtil.Skip consumes the unknown field's whole value, whatever its type, so the
          // next ReadFieldBegin starts at a field boundary.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("AccStrengthCost");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "quality";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(quality);
      oprot.WriteFieldEnd();
      field.Name = "strengthlev";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(strengthlev);
      oprot.WriteFieldEnd();
      field.Name = "costid";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(costid);
      oprot.WriteFieldEnd();
      field.Name = "costdiamond";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(costdiamond);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
