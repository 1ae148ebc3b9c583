/*
 * Describes one enemy with 24 fields: three ids, a string res, a 64-bit hp and nineteen further
 * 32-bit values. Read walks the incoming fields and assigns each one whose id and wire type match,
 * skipping the rest. Write emits ids 1 to 24 in ascending order, leaving out only res when it is
 * null, then the stop marker. The two methods share nothing but the id and type agreement for each
 * field, so adding or renumbering a field means changing the property, its Read case and its Write
 * block together.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class WorldBossEnemy : TBase {
    /// <summary>
    /// bossid, armyid and enemyid are written first as ids 1 to 3, and nothing in this class checks
    /// them against other records.
    /// </summary>
    [TDataMember(1)]
    public int bossid { get; set; }

    [TDataMember(2)]
    public int armyid { get; set; }

    [TDataMember(3)]
    public int enemyid { get; set; }

    /// <summary>
    /// The only reference-typed field: it stays null on a new object, and Write omits field 4 while
    /// it is null.
    /// </summary>
    [TDataMember(4)]
    public string res { get; set; }

    /// <summary>
    /// Like every int field here it defaults to 0, and 0 is written out as a real value, so a
    /// reader cannot tell a sent 0 from a field that was never set.
    /// </summary>
    [TDataMember(5)]
    public int level { get; set; }

    /// <summary>
    /// Travels as I64, the one 64-bit field, so it can hold values above int.MaxValue
    /// (2,147,483,647), such as 3,000,000,000.
    /// </summary>
    [TDataMember(6)]
    public long hp { get; set; }

    [TDataMember(7)]
    public int phy { get; set; }

    [TDataMember(8)]
    public int magic { get; set; }

    [TDataMember(9)]
    public int defPhy { get; set; }

    [TDataMember(10)]
    public int defMagic { get; set; }

    [TDataMember(11)]
    public int speed { get; set; }

    [TDataMember(12)]
    public int critValue { get; set; }

    [TDataMember(13)]
    public int critRes { get; set; }

    [TDataMember(14)]
    public int chaseRate { get; set; }

    [TDataMember(15)]
    public int penetration { get; set; }

    [TDataMember(16)]
    public int block { get; set; }

    [TDataMember(17)]
    public int lifesteal { get; set; }

    /// <summary>
    /// The skill fields 18 to 24 are plain I32 values; nothing in this class checks or limits them.
    /// </summary>
    [TDataMember(18)]
    public int skillAttack { get; set; }

    [TDataMember(19)]
    public int skillChaseAttack { get; set; }

    [TDataMember(20)]
    public int skillChaseAttack2 { get; set; }

    [TDataMember(21)]
    public int skillPowerAttack { get; set; }

    [TDataMember(22)]
    public int skillPassive1 { get; set; }

    [TDataMember(23)]
    public int skillPassive2 { get; set; }

    [TDataMember(24)]
    public int skillPassive3 { get; set; }

    /// <summary>
    /// Read overwrites only the fields that arrive. A stream carrying just ids 1 and 6 sets bossid
    /// and hp and leaves the other 22 properties at their earlier values.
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
        // Dispatch is by numeric id only, and field names in the stream are never consulted, so a
        // renamed field still lands in the same property as long as its id is kept.
        switch (field.ID)
        {
          case 1:
            if (field.Type == TType.I32) {
              bossid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              armyid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              enemyid = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            // res is read only when the header says String. A field 4 of any other type is
            // skipped, and res stays null on a fresh object.
            if (field.Type == TType.String) {
              res = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            // hp is the single case checked against I64. If a sender writes field 6 as I32, it is
            // skipped and hp keeps its previous value rather than being widened.
            if (field.Type == TType.I64) {
              hp = iprot.ReadI64();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              phy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              magic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              defPhy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              defMagic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              speed = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              critValue = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              critRes = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              chaseRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32) {
              penetration = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.I32) {
              block = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.I32) {
              lifesteal = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == TType.I32) {
              skillAttack = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 19:
            if (field.Type == TType.I32) {
              skillChaseAttack = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 20:
            if (field.Type == TType.I32) {
              skillChaseAttack2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 21:
            if (field.Type == TType.I32) {
              skillPowerAttack = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 22:
            if (field.Type == TType.I32) {
              skillPassive1 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 23:
            if (field.Type == TType.I32) {
              skillPassive2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 24:
            if (field.Type == TType.I32) {
              skillPassive3 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Any id outside 1 to 24 is skipped whole, including a nested struct or list value, so
          // the reader stays aligned with the rest of the stream.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Runs after every handled or skipped field, so each ReadFieldBegin is paired with a
        // ReadFieldEnd.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Write reuses one TField for every header, setting its name, type and id right before each
    /// WriteFieldBegin. Moving those assignments after the call would tag a value with the previous
    /// field's header.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("WorldBossEnemy");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      // Ids go out in ascending order from 1 to 24. Read does not depend on that order, since it
      // matches by id.
      field.Name = "bossid";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(bossid);
      oprot.WriteFieldEnd();
      field.Name = "armyid";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(armyid);
      oprot.WriteFieldEnd();
      field.Name = "enemyid";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(enemyid);
      oprot.WriteFieldEnd();
      // A null res drops field 4 entirely rather than writing an empty string, so the reader gets
      // no field 4 and keeps its own res; an empty string is still written.
      if (res != null) {
        field.Name = "res";
        field.Type = TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(res);
        oprot.WriteFieldEnd();
      }
      field.Name = "level";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      field.Name = "hp";
      // Written as I64 to match case 6 in Read; written as I32, it would be skipped by this
      // class's Read.
      field.Type = TType.I64;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(hp);
      oprot.WriteFieldEnd();
      field.Name = "phy";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phy);
      oprot.WriteFieldEnd();
      field.Name = "magic";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magic);
      oprot.WriteFieldEnd();
      field.Name = "defPhy";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defPhy);
      oprot.WriteFieldEnd();
      field.Name = "defMagic";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defMagic);
      oprot.WriteFieldEnd();
      field.Name = "speed";
      field.Type = TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(speed);
      oprot.WriteFieldEnd();
      field.Name = "critValue";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critValue);
      oprot.WriteFieldEnd();
      field.Name = "critRes";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critRes);
      oprot.WriteFieldEnd();
      field.Name = "chaseRate";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(chaseRate);
      oprot.WriteFieldEnd();
      field.Name = "penetration";
      field.Type = TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(penetration);
      oprot.WriteFieldEnd();
      field.Name = "block";
      field.Type = TType.I32;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(block);
      oprot.WriteFieldEnd();
      field.Name = "lifesteal";
      field.Type = TType.I32;
      field.ID = 17;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lifesteal);
      oprot.WriteFieldEnd();
      // The seven skill ids follow as fields 18 to 24. Each is an I32 written unconditionally, so
      // a zero is sent as 0 rather than omitted.
      field.Name = "skillAttack";
      field.Type = TType.I32;
      field.ID = 18;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillAttack);
      oprot.WriteFieldEnd();
      field.Name = "skillChaseAttack";
      field.Type = TType.I32;
      field.ID = 19;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillChaseAttack);
      oprot.WriteFieldEnd();
      field.Name = "skillChaseAttack2";
      field.Type = TType.I32;
      field.ID = 20;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillChaseAttack2);
      oprot.WriteFieldEnd();
      field.Name = "skillPowerAttack";
      field.Type = TType.I32;
      field.ID = 21;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillPowerAttack);
      oprot.WriteFieldEnd();
      field.Name = "skillPassive1";
      field.Type = TType.I32;
      field.ID = 22;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillPassive1);
      oprot.WriteFieldEnd();
      field.Name = "skillPassive2";
      field.Type = TType.I32;
      field.ID = 23;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillPassive2);
      oprot.WriteFieldEnd();
      field.Name = "skillPassive3";
      field.Type = TType.I32;
      field.ID = 24;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillPassive3);
      oprot.WriteFieldEnd();
      // The stop marker after field 24 is what ends the Read loop on the receiving side.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
