/*
 * Stores two integers, lucky and rate, and exchanges them over a Thrift protocol as fields 1 and
 * 2. Read leaves absent fields unchanged and skips unknown or mistyped ones. Write always sends
 * both.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Star-up success rate once the luck count reaches lucky.
  /// </summary>
  public class EquipStarAdditionLucky : TBase {
    [TDataMember(1)]
    public int lucky { get; set; }

    [TDataMember(2)]
    public int rate { get; set; }

    /// <summary>
    /// On a new instance, a stream without field 2 gives rate 0, and one without field 1 gives
    /// lucky 0.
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
              lucky = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              rate = iprot.ReadI32();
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
    /// rate is written as a raw integer, and neither Read nor Write scales it or checks its range.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("EquipStarAdditionLucky");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "lucky";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lucky);
      oprot.WriteFieldEnd();
      field.Name = "rate";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(rate);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
