/*
 * Describes one tower floor: its number, six monster slots and the slot of its boss, all 32-bit
 * integers exchanged through a Thrift protocol. Read consumes fields until the stop marker,
 * filling a property when its ID and I32 type match and skipping the rest. Write emits all eight
 * fields in ID order with a closing stop marker. Fields absent from the stream leave their
 * properties unchanged, so a fresh instance reads them as zero.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  // bosslocation is the slot (1 to 6) of the floor's boss.
  public class TowerFloor : TBase {
    [TDataMember(1)]
    public int floor { get; set; }

    /// <summary>
    /// The six monster properties map to IDs one higher than their suffix: monster1 is ID 2 and
    /// monster6 is ID 7.
    /// </summary>
    [TDataMember(2)]
    public int monster1 { get; set; }

    [TDataMember(3)]
    public int monster2 { get; set; }

    [TDataMember(4)]
    public int monster3 { get; set; }

    [TDataMember(5)]
    public int monster4 { get; set; }

    [TDataMember(6)]
    public int monster5 { get; set; }

    [TDataMember(7)]
    public int monster6 { get; set; }

    /// <summary>
    /// Neither Read nor Write checks the stored slot, so 0, 7 or a negative number pass through
    /// unchanged.
    /// </summary>
    [TDataMember(8)]
    public int bosslocation { get; set; }

    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // Dispatch is by ID, so the eight fields may arrive in any order; a repeated ID keeps the
        // last value read.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              floor = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              monster1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              monster2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              monster3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              monster4 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              monster5 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              monster6 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              bosslocation = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs 9 and up, or 0 and below, are skipped without error, so a floor with extra fields
          // can still be read.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("TowerFloor");
      oprot.WriteStructBegin(struc);
      // All eight fields are written even when zero. Because the TField is shared, Name, Type and
      // ID are reset before every WriteFieldBegin.
      TField field = new TField();
      field.Name = "floor";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(floor);
      oprot.WriteFieldEnd();
      field.Name = "monster1";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster1);
      oprot.WriteFieldEnd();
      field.Name = "monster2";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster2);
      oprot.WriteFieldEnd();
      field.Name = "monster3";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster3);
      oprot.WriteFieldEnd();
      field.Name = "monster4";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster4);
      oprot.WriteFieldEnd();
      field.Name = "monster5";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster5);
      oprot.WriteFieldEnd();
      field.Name = "monster6";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster6);
      oprot.WriteFieldEnd();
      field.Name = "bosslocation";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(bosslocation);
      oprot.WriteFieldEnd();
      // The stop marker ends the loop in Read on the receiving side.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
