/*
 * Holds one rate and five int stats and carries them through a Thrift protocol as fields 1 to 6.
 * The rate is a float in memory but travels as a Thrift double: Write widens it and Read narrows
 * what it reads. Read skips any field whose id or wire type does not match and leaves that
 * property unchanged. Write always emits all six fields in id order before the stop marker.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class Reinforcement : TBase {
    /// <summary>
    /// Stored as a float, so a double sent by a peer loses precision on Read; for example 0.1
    /// becomes the nearest float, about 0.100000001.
    /// </summary>
    [TDataMember(1)]
    public float addDefRate { get; set; }

    [TDataMember(2)]
    public int hp { get; set; }

    [TDataMember(3)]
    public int phy { get; set; }

    [TDataMember(4)]
    public int magic { get; set; }

    [TDataMember(5)]
    public int defPhy { get; set; }

    [TDataMember(6)]
    public int defMagic { get; set; }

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
            if (field.Type == TType.Double) {
              // This is a narrowing cast, so a double beyond float range, such as 1e300, becomes
              // infinity rather than raising an error.
              addDefRate = (float)iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              phy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              magic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              defPhy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              defMagic = iprot.ReadI32();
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
      TStruct struc = new TStruct("Reinforcement");
      oprot.WriteStructBegin(struc);
      // One TField is reused for all six fields, and each field sets its own Name, Type and ID
      // before WriteFieldBegin.
      TField field = new TField();
      field.Name = "addDefRate";
      field.Type = TType.Double;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      // The float widens to a double exactly, so a value written here and read back by this class
      // comes out unchanged.
      oprot.WriteDouble(addDefRate);
      oprot.WriteFieldEnd();
      field.Name = "hp";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(hp);
      oprot.WriteFieldEnd();
      field.Name = "phy";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phy);
      oprot.WriteFieldEnd();
      field.Name = "magic";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magic);
      oprot.WriteFieldEnd();
      field.Name = "defPhy";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defPhy);
      oprot.WriteFieldEnd();
      field.Name = "defMagic";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defMagic);
      oprot.WriteFieldEnd();
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
