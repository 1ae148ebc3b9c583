/*
 * Holds one skill's settings as thirty Thrift fields and moves them to and from a Thrift protocol.
 * Read walks the incoming field headers until the stop marker, stores each value whose ID and wire
 * type match its property, and skips everything else. Write emits the same IDs in ascending order.
 * The three GetXGrowByLevel helpers add a base value to its per-level growth field. The IDs in
 * Read, Write and the TDataMember attributes have to agree, because encoded data is matched by
 * number, not by name.
 */
using System;
using Thrift.Protocol;

namespace dorraVan {
  public class SkillInfo : TBase {
    /// <summary>
    /// id is read from field 1 and written first; nothing in this class enforces uniqueness or a
    /// range for it.
    /// </summary>
    [TDataMember(1)]
    public int id { get; set; }

    /// <summary>
    /// The enum-typed properties (skillType, atkRange, aimType and the BeHitState ones) travel as
    /// plain I32. Read casts whatever integer arrives without checking it against the enum's
    /// members, so unknown numbers survive a read and are written back unchanged.
    /// </summary>
    [TDataMember(2)]
    public SkillType skillType { get; set; }

    [TDataMember(3)]
    public AttackRange atkRange { get; set; }

    [TDataMember(4)]
    public int atkNum { get; set; }

    [TDataMember(5)]
    public AimType aimType { get; set; }

    [TDataMember(6)]
    public int mana { get; set; }

    [TDataMember(7)]
    public int manaProduce { get; set; }

    [TDataMember(8)]
    public int energyProduce { get; set; }

    [TDataMember(9)]
    public int reqHitNum { get; set; }

    [TDataMember(10)]
    public int damageNum { get; set; }

    [TDataMember(11)]
    public int comboCost { get; set; }

    [TDataMember(12)]
    public int causeBuff { get; set; }

    [TDataMember(13)]
    public int causeBuffRate { get; set; }

    [TDataMember(14)]
    public int causeBuff2 { get; set; }

    [TDataMember(15)]
    public int causeBuff2Rate { get; set; }

    [TDataMember(16)]
    public BeHitState chaseReq { get; set; }

    [TDataMember(17)]
    public BeHitState causeHitSta { get; set; }

    [TDataMember(18)]
    public BeHitState causeHitSta2 { get; set; }

    [TDataMember(19)]
    public int causeHitStaRate { get; set; }

    [TDataMember(20)]
    public int causeHitSta2Rate { get; set; }

    /// <summary>
    /// damagePhy, damageMagic and baseDamage are the level-zero values; the helpers below add their
    /// Grow partners once per level.
    /// </summary>
    [TDataMember(21)]
    public int damagePhy { get; set; }

    [TDataMember(22)]
    public int damagePhyGrow { get; set; }

    [TDataMember(23)]
    public int damageMagic { get; set; }

    [TDataMember(24)]
    public int damageMagicGrow { get; set; }

    [TDataMember(25)]
    public int baseDamage { get; set; }

    [TDataMember(26)]
    public int baseDamageGrow { get; set; }

    [TDataMember(27)]
    public int actionId { get; set; }

    /// <summary>
    /// Kept as float in memory but sent as a Thrift double. Read narrows it with a cast and Write
    /// widens it, so a double such as 0.1 from the wire goes back out as about 0.10000000149, not
    /// the exact original.
    /// </summary>
    [TDataMember(28)]
    public float strrate { get; set; }

    /// <summary>
    /// The two string properties are the only ones Write may omit: when null they are left off the
    /// wire, while an empty string is still sent.
    /// </summary>
    [TDataMember(29)]
    public string desc { get; set; }

    [TDataMember(30)]
    public string hint { get; set; }

    // Each damage value grows linearly with the skill level: base + grow * level.
    public int GetDamagePhyGrowByLevel(int level) {
      // Example: damagePhy 100, damagePhyGrow 15 and level 3 give 100 + 45 = 145. Level 0 gives
      // the base alone, and a negative level subtracts growth. No clamp is applied, and in the
      // default unchecked context a product beyond int range wraps around.
      return damagePhy + damagePhyGrow * level;
    }

    public int GetDamageMagicGrowByLevel(int level) {
      // Same linear rule with the magic pair: damageMagic 50 and damageMagicGrow 8 at level 5
      // yield 90.
      return damageMagic + damageMagicGrow * level;
    }

    public int GetBaseDamageGrowByLevel(int level) {
      // Same rule with the base pair. On a fresh instance before Read, each helper returns 0
      // because every int property starts at 0.
      return baseDamage + baseDamageGrow * level;
    }

    /// <summary>
    /// Fills properties from the stream in whatever order the fields arrive. Properties whose
    /// fields are absent keep their current values rather than being reset, so reusing an instance
    /// can mix old and new data. A field ID seen twice ends with the later value.
    /// </summary>
    public override void Read (TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        // Each header gives the field's ID and wire type. A Stop header marks the end of this
        // struct and is the loop's only exit apart from exceptions thrown by the protocol.
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) { 
          break;
        }
        // Dispatch is by numeric ID alone and the field name plays no part, so renaming a property
        // does not affect decoding but changing its ID does.
        switch (field.ID)
        {
          case 1:
            // If field 1 arrives with a different wire type, the value is skipped instead of read.
            // This keeps the stream aligned on the next header, and id keeps its prior value.
            // Every case below follows this pattern.
            if (field.Type == TType.I32) {
              id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              skillType = (SkillType)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              atkRange = (AttackRange)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              atkNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              aimType = (AimType)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              mana = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32) {
              manaProduce = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32) {
              energyProduce = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32) {
              reqHitNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32) {
              damageNum = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32) {
              comboCost = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              causeBuff = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              causeBuffRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32) {
              causeBuff2 = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32) {
              causeBuff2Rate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == TType.I32) {
              chaseReq = (BeHitState)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == TType.I32) {
              causeHitSta = (BeHitState)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == TType.I32) {
              causeHitSta2 = (BeHitState)iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 19:
            if (field.Type == TType.I32) {
              causeHitStaRate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 20:
            if (field.Type == TType.I32) {
              causeHitSta2Rate = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 21:
            if (field.Type == TType.I32) {
              damagePhy = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 22:
            if (field.Type == TType.I32) {
              damagePhyGrow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 23:
            if (field.Type == TType.I32) {
              damageMagic = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 24:
            if (field.Type == TType.I32) {
              damageMagicGrow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 25:
            if (field.Type == TType.I32) {
              baseDamage = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 26:
            if (field.Type == TType.I32) {
              baseDamageGrow = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 27:
            if (field.Type == TType.I32) {
              actionId = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 28:
            // strrate is the only field that expects Double; an I32 sent under this ID is skipped,
            // not converted.
            if (field.Type == TType.Double) {
              strrate = (float)iprot.ReadDouble();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 29:
            if (field.Type == TType.String) {
              desc = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 30:
            if (field.Type == TType.String) {
              hint = iprot.ReadString();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // IDs outside 1–30 are skipped by their wire type so reading continues past them.
          default: 
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // ReadFieldEnd runs after both stored and skipped fields, keeping every header paired with
        // its end call.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Writes the struct header, then fields 1 to 28 unconditionally even when they hold 0, then
    /// the two strings only if non-null, then the stop marker. As a result the int, enum and float
    /// fields are always present on the wire.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("SkillInfo");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused for every field. Each block sets Name, Type and ID before
      // WriteFieldBegin, so a block that left one of them unset would carry over the previous
      // field's value.
      TField field = new TField();
      field.Name = "id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      field.Name = "skillType";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      // Enums are written as their underlying int, matching the cast back in Read.
      oprot.WriteI32((int)skillType);
      oprot.WriteFieldEnd();
      field.Name = "atkRange";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)atkRange);
      oprot.WriteFieldEnd();
      field.Name = "atkNum";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(atkNum);
      oprot.WriteFieldEnd();
      field.Name = "aimType";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)aimType);
      oprot.WriteFieldEnd();
      field.Name = "mana";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(mana);
      oprot.WriteFieldEnd();
      field.Name = "manaProduce";
      field.Type = TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(manaProduce);
      oprot.WriteFieldEnd();
      field.Name = "energyProduce";
      field.Type = TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(energyProduce);
      oprot.WriteFieldEnd();
      field.Name = "reqHitNum";
      field.Type = TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(reqHitNum);
      oprot.WriteFieldEnd();
      field.Name = "damageNum";
      field.Type = TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(damageNum);
      oprot.WriteFieldEnd();
      field.Name = "comboCost";
      field.Type = TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(comboCost);
      oprot.WriteFieldEnd();
      field.Name = "causeBuff";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeBuff);
      oprot.WriteFieldEnd();
      field.Name = "causeBuffRate";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeBuffRate);
      oprot.WriteFieldEnd();
      field.Name = "causeBuff2";
      field.Type = TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeBuff2);
      oprot.WriteFieldEnd();
      field.Name = "causeBuff2Rate";
      field.Type = TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeBuff2Rate);
      oprot.WriteFieldEnd();
      field.Name = "chaseReq";
      field.Type = TType.I32;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)chaseReq);
      oprot.WriteFieldEnd();
      field.Name = "causeHitSta";
      field.Type = TType.I32;
      field.ID = 17;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)causeHitSta);
      oprot.WriteFieldEnd();
      field.Name = "causeHitSta2";
      field.Type = TType.I32;
      field.ID = 18;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32((int)causeHitSta2);
      oprot.WriteFieldEnd();
      field.Name = "causeHitStaRate";
      field.Type = TType.I32;
      field.ID = 19;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeHitStaRate);
      oprot.WriteFieldEnd();
      field.Name = "causeHitSta2Rate";
      field.Type = TType.I32;
      field.ID = 20;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(causeHitSta2Rate);
      oprot.WriteFieldEnd();
      field.Name = "damagePhy";
      field.Type = TType.I32;
      field.ID = 21;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(damagePhy);
      oprot.WriteFieldEnd();
      field.Name = "damagePhyGrow";
      field.Type = TType.I32;
      field.ID = 22;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(damagePhyGrow);
      oprot.WriteFieldEnd();
      field.Name = "damageMagic";
      field.Type = TType.I32;
      field.ID = 23;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(damageMagic);
      oprot.WriteFieldEnd();
      field.Name = "damageMagicGrow";
      field.Type = TType.I32;
      field.ID = 24;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(damageMagicGrow);
      oprot.WriteFieldEnd();
      field.Name = "baseDamage";
      field.Type = TType.I32;
      field.ID = 25;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(baseDamage);
      oprot.WriteFieldEnd();
      field.Name = "baseDamageGrow";
      field.Type = TType.I32;
      field.ID = 26;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(baseDamageGrow);
      oprot.WriteFieldEnd();
      field.Name = "actionId";
      field.Type = TType.I32;
      field.ID = 27;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(actionId);
      oprot.WriteFieldEnd();
      field.Name = "strrate";
      field.Type = TType.Double;
      field.ID = 28;
      oprot.WriteFieldBegin(field);
      // float-to-double widening writes the float's exact value; for instance, 0.1f goes out as
      // 0.100000001490116.
      oprot.WriteDouble(strrate);
      oprot.WriteFieldEnd();
      // Because null strings are omitted, Read leaves desc at its default null on a fresh
      // instance, so null round-trips as null and "" as "".
      if (desc != null) {
        field.Name = "desc";
        field.Type = TType.String;
        field.ID = 29;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(desc);
        oprot.WriteFieldEnd();
      }
      // hint follows the same null rule as desc.
      if (hint != null) {
        field.Name = "hint";
        field.Type = TType.String;
        field.ID = 30;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(hint);
        oprot.WriteFieldEnd();
      }
      // The stop marker is what ends the field loop in Read; without it, that loop would go on
      // parsing whatever follows as headers.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

}
