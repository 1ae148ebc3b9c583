/*
 * Stores one holy book attribute row as eleven i32 fields and moves it through a Thrift TProtocol.
 * The row holds a level, a reading value and nine combat stats. Read loops field by field until
 * Stop, assigns each I32 to the property matching its ID, and skips unknown IDs or wrong types.
 * Write sends all eleven fields in ID order and finishes with Stop. Property names such as defPhy
 * and defMagic differ from the phyDef and magicDef spelling in EquipStrengthAddition, so code
 * copying between the two must map each field by name.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class HolyBookAttributesInfo : TBase {
    /// <summary>
    /// The stat fields here start at ID 3 and follow a different order from EquipStrengthAddition's
    /// layout; for example, hp is 3 here but 2 there. The two row types cannot be read as each
    /// other.
    /// </summary>
    [TDataMember(1)]
    public int holybooklevel { get; set; }

    [TDataMember(2)]
    public int readingvalue { get; set; }

    [TDataMember(3)]
    public int hp { get; set; }

    [TDataMember(4)]
    public int phy { get; set; }

    [TDataMember(5)]
    public int magic { get; set; }

    [TDataMember(6)]
    public int defPhy { get; set; }

    [TDataMember(7)]
    public int defMagic { get; set; }

    [TDataMember(8)]
    public int critValue { get; set; }

    [TDataMember(9)]
    public int critRes { get; set; }

    [TDataMember(10)]
    public int penetration { get; set; }

    [TDataMember(11)]
    public int block { get; set; }

    /// <summary>
    /// The loop reads until Stop, whatever order the fields come in. Properties not present keep
    /// their current value, which is 0 on a fresh instance.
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
            // Assigns only when the wire type is I32; other types are skipped so the stream
            // position stays correct.
            if (field.Type == TType.I32) {
              holybooklevel = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              readingvalue = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              hp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              phy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              magic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              defPhy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              defMagic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              critValue = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              critRes = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              penetration = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              block = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs outside 1 to 11 are consumed whole and ignored.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Each ReadFieldBegin is closed here, whether the field was stored or skipped.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// All eleven ints are written unconditionally in ascending ID order, zeros included.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("HolyBookAttributesInfo");
      oprot.WriteStructBegin(struc);
      // A single TField is refilled for each field before WriteFieldBegin.
      TField field = new TField();
      field.Name = "holybooklevel";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(holybooklevel);
      oprot.WriteFieldEnd();
      field.Name = "readingvalue";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(readingvalue);
      oprot.WriteFieldEnd();
      field.Name = "hp";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(hp);
      oprot.WriteFieldEnd();
      field.Name = "phy";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phy);
      oprot.WriteFieldEnd();
      field.Name = "magic";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magic);
      oprot.WriteFieldEnd();
      field.Name = "defPhy";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defPhy);
      oprot.WriteFieldEnd();
      field.Name = "defMagic";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defMagic);
      oprot.WriteFieldEnd();
      field.Name = "critValue";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critValue);
      oprot.WriteFieldEnd();
      field.Name = "critRes";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critRes);
      oprot.WriteFieldEnd();
      field.Name = "penetration";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(penetration);
      oprot.WriteFieldEnd();
      field.Name = "block";
      field.Type = TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(block);
      oprot.WriteFieldEnd();
      // Without this Stop, Read on the receiving side would keep looking for more fields.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
