/*
 * Carries three i32 values (probabilityOfReachingTheTotal, directUpgradeProbability and describe)
 * through a Thrift TProtocol. Read takes each I32 field by ID until Stop and skips anything else.
 * Write always writes all three in ID order and then Stop.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class HolyBookUpgradeProbabilityInfo : TBase {
    [TDataMember(1)]
    public int probabilityOfReachingTheTotal { get; set; }

    [TDataMember(2)]
    public int directUpgradeProbability { get; set; }

    /// <summary>
    /// describe holds an i32, not text, so a string sent under ID 3 is skipped by Read.
    /// </summary>
    [TDataMember(3)]
    public int describe { get; set; }

    /// <summary>
    /// A field missing from the stream leaves its property as it was, which is 0 when the object is
    /// new.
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
              probabilityOfReachingTheTotal = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              directUpgradeProbability = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              describe = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Unknown IDs are skipped by their type so later fields still decode.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// No field is optional here: each int is written even when it is 0.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("HolyBookUpgradeProbabilityInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "probabilityOfReachingTheTotal";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(probabilityOfReachingTheTotal);
      oprot.WriteFieldEnd();
      field.Name = "directUpgradeProbability";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(directUpgradeProbability);
      oprot.WriteFieldEnd();
      field.Name = "describe";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(describe);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
