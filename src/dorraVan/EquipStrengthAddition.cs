/*
 * Holds one row of strengthen-level bonus stats as ten Thrift i32 fields and moves it to and from
 * a TProtocol stream. Read walks the incoming fields by ID until the Stop marker. It stores each
 * i32 in its property and skips anything with an unknown ID or an unexpected type. Write emits all
 * ten fields in ID order followed by Stop, so writing and then reading into a new object gives
 * back the same values. GetPropValue turns the stored stats, without lev, into a PropValue.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  /// <summary>
  /// Bonus once every worn piece reaches strengthen level lev.
  /// </summary>
  public class EquipStrengthAddition : TBase {
    /// <summary>
    /// The number in the attribute must match the case label in Read and field.ID in Write, or a
    /// value is written under one ID and read back under another.
    /// </summary>
    [TDataMember(1)]
    public int lev { get; set; }

    [TDataMember(2)]
    public int hp { get; set; }

    [TDataMember(3)]
    public int phy { get; set; }

    [TDataMember(4)]
    public int phyDef { get; set; }

    [TDataMember(5)]
    public int magic { get; set; }

    [TDataMember(6)]
    public int magicDef { get; set; }

    [TDataMember(7)]
    public int critValue { get; set; }

    [TDataMember(8)]
    public int critRes { get; set; }

    [TDataMember(9)]
    public int penetration { get; set; }

    [TDataMember(10)]
    public int block { get; set; }

    /// <summary>
    /// The row's stats as a PropValue; the stats it has no column for are 0.
    /// </summary>
    public PropValue GetPropValue()
    {
      // Copies nine stats and renames some on the way, such as phy to phyatk and phyDef to phydef;
      // lev is not copied. A row with hp 100 and phy 20 yields a PropValue with hp 100 and phyatk
      // 20.
      return new PropValue()
      {
        hp = this.hp,
        phyatk = this.phy,
        phydef = this.phyDef,
        magicatk = this.magic,
        magicdef = this.magicDef,
        criticalvalue = this.critValue,
        criticalres = this.critRes,
        penetration = this.penetration,
        block = this.block,
      };
    }

    /// <summary>
    /// Fields may arrive in any order. A field absent from the stream leaves its property
    /// unchanged, which is 0 on a newly made object.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        // Stop marks the end of this struct's fields and is the only way out of the loop.
        if (field.Type == TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // A field with the right ID but a type other than I32 is skipped rather than read.
            // This keeps the stream aligned, and the property keeps its old value.
            if (field.Type == TType.I32) {
              lev = iprot.ReadI32();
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
              phyDef = iprot.ReadI32();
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
              magicDef = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              critValue = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              critRes = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              penetration = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              block = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs outside 1 to 10 are skipped whole, so the fields that follow are still read
          // correctly.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Each field, including skipped ones, must be closed before the next ReadFieldBegin to
        // keep the protocol's field framing balanced.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Every field is written unconditionally because ints have no null, so a value of 0 is sent
    /// like any other.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("EquipStrengthAddition");
      oprot.WriteStructBegin(struc);
      // One TField is reused for all ten fields. Its Name, Type and ID are overwritten before each
      // WriteFieldBegin.
      TField field = new TField();
      field.Name = "lev";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lev);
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
      field.Name = "phyDef";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phyDef);
      oprot.WriteFieldEnd();
      field.Name = "magic";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magic);
      oprot.WriteFieldEnd();
      field.Name = "magicDef";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magicDef);
      oprot.WriteFieldEnd();
      field.Name = "critValue";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critValue);
      oprot.WriteFieldEnd();
      field.Name = "critRes";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critRes);
      oprot.WriteFieldEnd();
      field.Name = "penetration";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(penetration);
      oprot.WriteFieldEnd();
      field.Name = "block";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(block);
      oprot.WriteFieldEnd();
      // Read's loop needs this Stop marker to end at the struct boundary.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
