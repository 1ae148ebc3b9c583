/*
 * Holds battle stat records and billboard notices as Thrift structs. Each struct has a
 * hand-written Read that fills its properties from a protocol stream and a Write that emits them
 * back. BattlePropertySP can also be loaded from six source types through Set overloads. Each
 * overload copies the shared stats and skill slots and zeroes the two damage modifiers. On the
 * wire both structs depend on numeric field IDs, so the TDataMemberAttribute tags, Read's case
 * labels and Write's field.ID values must stay in agreement. Neither class keeps state beyond its
 * own backing fields.
 */
namespace CalveZo
{

  /// <summary>
  /// 战斗属性实体
  /// </summary>
  public class BattlePropertySP : Thrift.Protocol.TBase
  {
    /// <summary>
    /// Among the Set overloads, only the RebelforcesMonster one assigns this. The other overloads
    /// leave id as it was, so a reused instance keeps the previous id.
    /// </summary>
    private int _id;
    /// <summary>
    /// No Set overload assigns name, so only Read or a direct property write fills it. Write omits
    /// it when null.
    /// </summary>
    private string _name;
    /// <summary>
    /// The ThiefInfo overload fills this from model; every other Set overload copies it from a
    /// member named res.
    /// </summary>
    private string _res;
    private int _level;
    /// <summary>
    /// Held as long and sent as I64, unlike most stats here, which are 32-bit ints sent as I32.
    /// </summary>
    private long _hp;
    /// <summary>
    /// No Set overload touches current_hp. After a Set call it keeps its earlier value, which is 0
    /// on a fresh instance.
    /// </summary>
    private long _current_hp;
    private int _phy;
    private int _magic;
    private int _defPhy;
    private int _defMagic;
    private int _speed;
    private int _critValue;
    private int _critRes;
    private int _chaseRate;
    private int _penetration;
    private int _block;
    private int _lifesteal;
    /// <summary>
    /// Every Set overload forces this and _reduce_damage to 0 instead of copying them, discarding
    /// any value set before.
    /// </summary>
    private int _add_damage;
    private int _reduce_damage;
    /// <summary>
    /// Only Read or direct property writes change _monster and _nation; none of the Set overloads
    /// copy them.
    /// </summary>
    private int _monster;
    private int _nation;
    /// <summary>
    /// Skill slot identifiers. They go out under sparse Thrift IDs 51, 53, 54, 56, 59, 60 and 61
    /// rather than consecutive numbers.
    /// </summary>
    private int _skillAttack1;
    private int _skillChaseAttack1;
    private int _skillChaseAttack2;
    private int _skillPowerAttack1;
    private int _skillPassive1;
    private int _skillPassive2;
    private int _skillPassive3;

    /// <summary>
    /// 装入属性
    /// </summary>
    public void Set(dorraVan.TowerMonster p)
    {
        // Copies appearance, level, combat stats and skill slots member by member. id, name,
        // current_hp, monster and nation are not assigned, so they carry over from whatever the
        // instance held before.
        res = p.res;
        level = p.level;
        hp = p.hp;
        phy = p.phy;
        magic = p.magic;
        defPhy = p.defPhy;
        defMagic = p.defMagic;
        speed = p.speed;
        critRes = p.critRes;
        critValue = p.critValue;
        chaseRate = p.chaseRate;
        penetration = p.penetration;
        block = p.block;
        lifesteal = p.lifesteal;
        // The damage modifiers are reset rather than read from the source. Any result of this
        // overload starts with add_damage = 0 and reduce_damage = 0.
        add_damage =0;
        reduce_damage =0;

        // Source members map onto numbered slots: skillAttack goes to skillAttack1,
        // skillPowerAttack to skillPowerAttack1, and skillChaseAttack to skillChaseAttack1. The
        // chase-2 and three passive slots keep matching names.
        skillAttack1 = p.skillAttack; 
        skillPowerAttack1 = p.skillPowerAttack; 
        skillChaseAttack1 = p.skillChaseAttack; 
        skillChaseAttack2 = p.skillChaseAttack2; 
        skillPassive1 = p.skillPassive1;
        skillPassive2 = p.skillPassive2; 
        skillPassive3 = p.skillPassive3; 
    }
    /// <summary>
    /// Same member-for-member copy as the TowerMonster overload, reading identically named members
    /// from WorldBossEnemy. It likewise leaves id, name, current_hp, monster and nation unchanged.
    /// </summary>
    public void Set(dorraVan.WorldBossEnemy p)
    {
        res = p.res;
        level = p.level;
        hp = p.hp;
        phy = p.phy;
        magic = p.magic;
        defPhy = p.defPhy;
        defMagic = p.defMagic;
        speed = p.speed;
        critRes = p.critRes;
        critValue = p.critValue;
        chaseRate = p.chaseRate;
        penetration = p.penetration;
        block = p.block;
        lifesteal = p.lifesteal;
        add_damage =0;
        reduce_damage =0;

        skillAttack1 = p.skillAttack; 
        skillPowerAttack1 = p.skillPowerAttack; 
        skillChaseAttack1 = p.skillChaseAttack; 
        skillChaseAttack2 = p.skillChaseAttack2; 
        skillPassive1 = p.skillPassive1;
        skillPassive2 = p.skillPassive2; 
        skillPassive3 = p.skillPassive3; 
    }

    /// <summary>
    /// Same mapping again for AncientEnemy. If a stat is added to BattlePropertySP, each of these
    /// parallel overloads needs its own assignment; otherwise that stat keeps its previous value
    /// for this source type.
    /// </summary>
    public void Set(dorraVan.AncientEnemy p)
    {
        res = p.res;
        level = p.level;
        hp = p.hp;
        phy = p.phy;
        magic = p.magic;
        defPhy = p.defPhy;
        defMagic = p.defMagic;
        speed = p.speed;
        critRes = p.critRes;
        critValue = p.critValue;
        chaseRate = p.chaseRate;
        penetration = p.penetration;
        block = p.block;
        lifesteal = p.lifesteal;
        add_damage =0;
        reduce_damage =0;

        skillAttack1 = p.skillAttack; 
        skillPowerAttack1 = p.skillPowerAttack; 
        skillChaseAttack1 = p.skillChaseAttack; 
        skillChaseAttack2 = p.skillChaseAttack2; 
        skillPassive1 = p.skillPassive1;
        skillPassive2 = p.skillPassive2; 
        skillPassive3 = p.skillPassive3; 
    }

    /// <summary>
    /// Same copy for ArmyInstanceMonster, again zeroing add_damage and reduce_damage and leaving id
    /// untouched.
    /// </summary>
    public void Set(dorraVan.ArmyInstanceMonster p)
    {
        res = p.res;
        level = p.level;
        hp = p.hp;
        phy = p.phy;
        magic = p.magic;
        defPhy = p.defPhy;
        defMagic = p.defMagic;
        speed = p.speed;
        critRes = p.critRes;
        critValue = p.critValue;
        chaseRate = p.chaseRate;
        penetration = p.penetration;
        block = p.block;
        lifesteal = p.lifesteal;
        add_damage =0;
        reduce_damage =0;

        skillAttack1 = p.skillAttack; 
        skillPowerAttack1 = p.skillPowerAttack; 
        skillChaseAttack1 = p.skillChaseAttack; 
        skillChaseAttack2 = p.skillChaseAttack2; 
        skillPassive1 = p.skillPassive1;
        skillPassive2 = p.skillPassive2; 
        skillPassive3 = p.skillPassive3; 
    }

    /// <summary>
    /// Differs from the other overloads only in also copying id from the source. Instances loaded
    /// from this type carry the source's id, while the other overloads keep whatever id was already
    /// there.
    /// </summary>
    public void Set(dorraVan.RebelforcesMonster p)
    {
        id = p.id;
        res = p.res;
        level = p.level;
        hp = p.hp;
        phy = p.phy;
        magic = p.magic;
        defPhy = p.defPhy;
        defMagic = p.defMagic;
        speed = p.speed;
        critRes = p.critRes;
        critValue = p.critValue;
        chaseRate = p.chaseRate;
        penetration = p.penetration;
        block = p.block;
        lifesteal = p.lifesteal;
        add_damage =0;
        reduce_damage =0;

        skillAttack1 = p.skillAttack; 
        skillPowerAttack1 = p.skillPowerAttack; 
        skillChaseAttack1 = p.skillChaseAttack; 
        skillChaseAttack2 = p.skillChaseAttack2; 
        skillPassive1 = p.skillPassive1;
        skillPassive2 = p.skillPassive2; 
        skillPassive3 = p.skillPassive3; 
    }

    /// <summary>
    /// ThiefInfo uses two different member names: res comes from model and level comes from lev.
    /// Everything else follows the common mapping, and id is not copied.
    /// </summary>
    public void Set(dorraVan.ThiefInfo p) 
    {
        res = p.model;
        level = p.lev;
        hp = p.hp;
        phy = p.phy;
        magic = p.magic;
        defPhy = p.defPhy;
        defMagic = p.defMagic;
        speed = p.speed;
        critRes = p.critRes;
        critValue = p.critValue;
        chaseRate = p.chaseRate;
        penetration = p.penetration;
        block = p.block;
        lifesteal = p.lifesteal;

        // Zeroed here exactly as in every other overload, regardless of the source.
        add_damage = 0;
        reduce_damage = 0;

        skillAttack1 = p.skillAttack; 
        skillPowerAttack1 = p.skillPowerAttack; 
        skillChaseAttack1 = p.skillChaseAttack; 
        skillChaseAttack2 = p.skillChaseAttack2; 
        skillPassive1 = p.skillPassive1;
        skillPassive2 = p.skillPassive2; 
        skillPassive3 = p.skillPassive3; 
    }

    /// <summary>
    /// 配置id
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(1)]
    public int id
    {
      get
      {
        return _id;
      }
      set
      {
        _id = value;
      }
    }

    /// <summary>
    /// 英雄名称
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(2)]
    public string name
    {
      get
      {
        return _name;
      }
      set
      {
        _name = value;
      }
    }

    /// <summary>
    /// 英雄模型
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(3)]
    public string res
    {
      get
      {
        return _res;
      }
      set
      {
        _res = value;
      }
    }

    /// <summary>
    /// 等级
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(4)]
    public int level
    {
      get
      {
        return _level;
      }
      set
      {
        _level = value;
      }
    }

    /// <summary>
    /// HP
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(5)]
    public long hp
    {
      get
      {
        // Returned as long. A value beyond int range, for example 3000000000, survives a round
        // trip because both Read and Write use I64 for field 5.
        return _hp;
      }
      set
      {
        _hp = value;
      }
    }

    /// <summary>
    /// 当前hp(手机上用来显示自己当前的hp)
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(6)]
    public long current_hp
    {
      get
      {
        // Like hp, this is carried as I64 under field 6, so large values are not truncated on the
        // wire.
        return _current_hp;
      }
      set
      {
        _current_hp = value;
      }
    }

    /// <summary>
    /// 物理
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(7)]
    public int phy
    {
      get
      {
        return _phy;
      }
      set
      {
        _phy = value;
      }
    }

    /// <summary>
    /// 魔法
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(8)]
    public int magic
    {
      get
      {
        return _magic;
      }
      set
      {
        _magic = value;
      }
    }

    /// <summary>
    /// 物理护甲
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(9)]
    public int defPhy
    {
      get
      {
        return _defPhy;
      }
      set
      {
        _defPhy = value;
      }
    }

    /// <summary>
    /// 魔法护甲
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(10)]
    public int defMagic
    {
      get
      {
        return _defMagic;
      }
      set
      {
        _defMagic = value;
      }
    }

    /// <summary>
    /// 速度
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(11)]
    public int speed
    {
      get
      {
        return _speed;
      }
      set
      {
        _speed = value;
      }
    }

    /// <summary>
    /// 暴击值
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(12)]
    public int critValue
    {
      get
      {
        return _critValue;
      }
      set
      {
        _critValue = value;
      }
    }

    /// <summary>
    /// 暴击抵抗
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(13)]
    public int critRes
    {
      get
      {
        return _critRes;
      }
      set
      {
        _critRes = value;
      }
    }

    /// <summary>
    /// 闪避值
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(14)]
    public int chaseRate
    {
      get
      {
        return _chaseRate;
      }
      set
      {
        _chaseRate = value;
      }
    }

    /// <summary>
    /// 反闪值
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(15)]
    public int penetration
    {
      get
      {
        return _penetration;
      }
      set
      {
        _penetration = value;
      }
    }

    /// <summary>
    /// 格挡值
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(16)]
    public int block
    {
      get
      {
        return _block;
      }
      set
      {
        _block = value;
      }
    }

    /// <summary>
    /// 生命偷取
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(17)]
    public int lifesteal
    {
      get
      {
        return _lifesteal;
      }
      set
      {
        _lifesteal = value;
      }
    }

    /// <summary>
    ///  附加伤害
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(18)]
    public int add_damage
    {
      get
      {
        return _add_damage;
      }
      set
      {
        _add_damage = value;
      }
    }

    /// <summary>
    ///  伤害减免
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(19)]
    public int reduce_damage
    {
      get
      {
        return _reduce_damage;
      }
      set
      {
        _reduce_damage = value;
      }
    }

    /// <summary>
    /// Field ID 22 follows reduce_damage at 19. IDs 20 and 21 have no member in this struct, so
    /// incoming fields with those IDs fall to Read's default skip.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(22)]
    public int monster
    {
        get
        {
            return _monster;
        }
        set
        {
            _monster = value;
        }
    }

    /// <summary>
    /// Field ID 23, read and written as I32 like most other stats.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(23)]
    public int nation
    {
        get
        {
            return _nation;
        }
        set
        {
            _nation = value;
        }
    }

    /// <summary>
    ///  天赋普通攻击 ★
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(51)]
    public int skillAttack1
    {
      // Thrift ID 51 starts the skill block. IDs 52, 55, 57 and 58 between the slots have no case
      // in Read, so they are skipped.
      get
      {
        return _skillAttack1;
      }
      set
      {
        _skillAttack1 = value;
      }
    }

    /// <summary>
    ///  天赋连击1 ★
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(53)]
    public int skillChaseAttack1
    {
      get
      {
        return _skillChaseAttack1;
      }
      set
      {
        _skillChaseAttack1 = value;
      }
    }

    /// <summary>
    ///  天赋连击2 ★★★★
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(54)]
    public int skillChaseAttack2
    {
      get
      {
        return _skillChaseAttack2;
      }
      set
      {
        _skillChaseAttack2 = value;
      }
    }

    /// <summary>
    /// 技能普通攻击 ★★★★★
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(56)]
    public int skillPowerAttack1
    {
      get
      {
        return _skillPowerAttack1;
      }
      set
      {
        _skillPowerAttack1 = value;
      }
    }

    /// <summary>
    ///  被动天赋1 技能攻击★
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(59)]
    public int skillPassive1
    {
      get
      {
        return _skillPassive1;
      }
      set
      {
        _skillPassive1 = value;
      }
    }

    /// <summary>
    ///  被动天赋2 技能攻击★★
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(60)]
    public int skillPassive2
    {
      get
      {
        return _skillPassive2;
      }
      set
      {
        _skillPassive2 = value;
      }
    }

    /// <summary>
    ///  被动天赋3 技能攻击★★★
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(61)]
    public int skillPassive3
    {
      get
      {
        return _skillPassive3;
      }
      set
      {
        _skillPassive3 = value;
      }
    }

    /// <summary>
    /// Consumes one struct. It reads field headers until the Stop marker and stores each known ID
    /// whose wire type matches the expected type; anything else is skipped rather than treated as
    /// an error. Properties whose field never arrives keep their current values, because nothing is
    /// reset before reading.
    /// </summary>
    public override void Read(Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      // Fields may arrive in any order. If an ID repeats, the later occurrence overwrites the
      // earlier value.
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        // Stop ends the struct and has no payload, so the loop exits here without reading a value
        // or calling ReadFieldEnd.
        if (field.Type == Thrift.Protocol.TType.Stop)
        { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // The type guard protects each assignment. For example, an id sent as I64 is skipped
            // whole, leaving id unchanged, instead of being misread as a 32-bit value.
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              id = iprot.ReadI32();
            }
            else
            { 
              // Skip advances past a value of the declared type, including nested containers, so
              // the next ReadFieldBegin starts at the following field header.
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.String)
            {
              name = iprot.ReadString();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.String)
            {
              res = iprot.ReadString();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              level = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            // Field 5 must be I64. An I32-typed field 5 is skipped rather than widened, so hp
            // keeps its old value.
            if (field.Type == Thrift.Protocol.TType.I64)
            {
              hp = iprot.ReadI64();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I64)
            {
              current_hp = iprot.ReadI64();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              phy = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              magic = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              defPhy = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              defMagic = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              speed = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              critValue = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              critRes = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              chaseRate = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              penetration = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 16:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              block = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 17:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              lifesteal = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 18:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              add_damage = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 19:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              reduce_damage = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // There are no cases for 20 or 21; those IDs reach the default branch.
          case 22:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              monster = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 23:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              nation = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Skill fields start at 51. The gaps at 52, 55, 57 and 58 also land in default.
          case 51:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              skillAttack1 = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 53:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              skillChaseAttack1 = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 54:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              skillChaseAttack2 = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 56:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              skillPowerAttack1 = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 59:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              skillPassive1 = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 60:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              skillPassive2 = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 61:
            if (field.Type == Thrift.Protocol.TType.I32)
            {
              skillPassive3 = iprot.ReadI32();
            }
            else
            { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            // Unknown IDs are skipped by their declared type, so a stream carrying fields this
            // struct does not define can still be read to the end.
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Runs for every non-Stop field, whether its value was stored or skipped, to balance the
        // ReadFieldBegin at the top of the loop.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// Emits fields in ascending ID order and ends with a Stop marker. Every numeric field is
    /// written even when zero, while name and res are written only when non-null.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BattlePropertySP");
      oprot.WriteStructBegin(struc);
      // One TField instance is reused for every field. Name, Type and ID are each reassigned
      // before every WriteFieldBegin, so a new field needs all three set.
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      field.Name = "id";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(id);
      oprot.WriteFieldEnd();
      // A null name is left out entirely. A receiver reading this stream then keeps whatever name
      // it held before Read.
      if (name != null) {
        field.Name = "name";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      if (res != null) {
        field.Name = "res";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(res);
        oprot.WriteFieldEnd();
      }
      field.Name = "level";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      // The type must stay I64 to match the case 5 check in Read; sending I32 here would make
      // readers skip hp.
      field.Name = "hp";
      field.Type = Thrift.Protocol.TType.I64;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(hp);
      oprot.WriteFieldEnd();
      // current_hp is always written, even though no Set overload assigns it.
      field.Name = "current_hp";
      field.Type = Thrift.Protocol.TType.I64;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI64(current_hp);
      oprot.WriteFieldEnd();
      field.Name = "phy";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 7;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(phy);
      oprot.WriteFieldEnd();
      field.Name = "magic";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 8;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(magic);
      oprot.WriteFieldEnd();
      field.Name = "defPhy";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 9;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defPhy);
      oprot.WriteFieldEnd();
      field.Name = "defMagic";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(defMagic);
      oprot.WriteFieldEnd();
      field.Name = "speed";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 11;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(speed);
      oprot.WriteFieldEnd();
      field.Name = "critValue";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critValue);
      oprot.WriteFieldEnd();
      field.Name = "critRes";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(critRes);
      oprot.WriteFieldEnd();
      field.Name = "chaseRate";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(chaseRate);
      oprot.WriteFieldEnd();
      field.Name = "penetration";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(penetration);
      oprot.WriteFieldEnd();
      field.Name = "block";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(block);
      oprot.WriteFieldEnd();
      field.Name = "lifesteal";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 17;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(lifesteal);
      oprot.WriteFieldEnd();
      field.Name = "add_damage";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 18;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(add_damage);
      oprot.WriteFieldEnd();
      field.Name = "reduce_damage";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 19;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(reduce_damage);
      oprot.WriteFieldEnd();
      // monster and nation go out as IDs 22 and 23, matching their attributes and the Read cases.
      field.Name = "monster";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 22;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(monster);
      oprot.WriteFieldEnd();
      field.Name = "nation";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 23;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(nation);
      oprot.WriteFieldEnd();
      field.Name = "skillAttack1";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 51;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillAttack1);
      oprot.WriteFieldEnd();
      field.Name = "skillChaseAttack1";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 53;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillChaseAttack1);
      oprot.WriteFieldEnd();
      field.Name = "skillChaseAttack2";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 54;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillChaseAttack2);
      oprot.WriteFieldEnd();
      field.Name = "skillPowerAttack1";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 56;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillPowerAttack1);
      oprot.WriteFieldEnd();
      field.Name = "skillPassive1";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 59;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillPassive1);
      oprot.WriteFieldEnd();
      field.Name = "skillPassive2";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 60;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillPassive2);
      oprot.WriteFieldEnd();
      field.Name = "skillPassive3";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 61;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(skillPassive3);
      oprot.WriteFieldEnd();
      // Produces the Stop marker that Read's loop waits for. Without it a reader would go on
      // treating the following bytes as field headers.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }

  /// <summary>
  /// Notice record holding title, content, three int time values, a display flag and a tag. It is
  /// serialized as Thrift fields 1 to 7 using the same match-or-skip reading pattern as
  /// BattlePropertySP.
  /// </summary>
  public class BillboardMessage : Thrift.Protocol.TBase {
    private string _title;
    private string _content;
    /// <summary>
    /// beginTime, endTime and createTime are plain 32-bit values carried as I32. Nothing in this
    /// class relates them to each other.
    /// </summary>
    private int _beginTime;
    private int _endTime;
    private int _createTime;
    /// <summary>
    /// Starts at Normal, so a fresh instance read from a stream without field 6 still reports
    /// Normal.
    /// </summary>
    private BillboardMessage.FlagType _flag = BillboardMessage.FlagType.Normal;
    private string _tag;

    [Thrift.Protocol.TDataMemberAttribute(1)]
    public string title {
      get {
        return _title;
      }
      set {
        _title = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(2)]
    public string content {
      get {
        return _content;
      }
      set {
        _content = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(3)]
    public int beginTime {
      get {
        return _beginTime;
      }
      set {
        _beginTime = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(4)]
    public int endTime {
      get {
        return _endTime;
      }
      set {
        _endTime = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(5)]
    public int createTime {
      get {
        return _createTime;
      }
      set {
        _createTime = value;
      }
    }

    /// <summary>
    /// Enum property carried on the wire as an I32. See the cast in Read for how numbers outside
    /// the listed members are handled.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(6)]
    public BillboardMessage.FlagType flag {
      get {
        return _flag;
      }
      set {
        _flag = value;
      }
    }

    [Thrift.Protocol.TDataMemberAttribute(7)]
    public string tag {
      get {
        return _tag;
      }
      set {
        _tag = value;
      }
    }

    /// <summary>
    /// Members map to wire values 0, 1 and 2. Write sends the underlying int, so renumbering these
    /// changes what other readers receive.
    /// </summary>
    public enum FlagType {
      Normal = 0,
      Hot = 1,
      New = 2,
    }

    /// <summary>
    /// Same loop as BattlePropertySP.Read: match ID and type, store the value, otherwise skip.
    /// Fields absent from the stream keep their current values.
    /// </summary>
    public override void Read (Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        // As in the battle struct, Stop ends the loop without a value read or ReadFieldEnd.
        if (field.Type == Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == Thrift.Protocol.TType.String) {
              title = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == Thrift.Protocol.TType.String) {
              content = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == Thrift.Protocol.TType.I32) {
              beginTime = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == Thrift.Protocol.TType.I32) {
              endTime = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == Thrift.Protocol.TType.I32) {
              createTime = iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == Thrift.Protocol.TType.I32) {
              // The cast does not check range. A wire value of 5 becomes FlagType 5, which equals
              // none of Normal, Hot or New but is stored and later written back as 5.
              flag = (BillboardMessage.FlagType)iprot.ReadI32();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == Thrift.Protocol.TType.String) {
              tag = iprot.ReadString();
            } else { 
              Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default: 
            Thrift.Protocol.TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        // Balances ReadFieldBegin for every stored or skipped field.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    /// <summary>
    /// title, content and tag are omitted when null. The three time fields and flag are always
    /// written, with flag sent as its int value.
    /// </summary>
    public override void Write(Thrift.Protocol.TProtocol oprot) {
      Thrift.Protocol.TStruct struc = new Thrift.Protocol.TStruct("BillboardMessage");
      oprot.WriteStructBegin(struc);
      Thrift.Protocol.TField field = new Thrift.Protocol.TField();
      // Skipping a null title means a reader of this stream keeps its own title value unchanged.
      if (title != null) {
        field.Name = "title";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(title);
        oprot.WriteFieldEnd();
      }
      if (content != null) {
        field.Name = "content";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(content);
        oprot.WriteFieldEnd();
      }
      field.Name = "beginTime";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(beginTime);
      oprot.WriteFieldEnd();
      field.Name = "endTime";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(endTime);
      oprot.WriteFieldEnd();
      field.Name = "createTime";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(createTime);
      oprot.WriteFieldEnd();
      field.Name = "flag";
      field.Type = Thrift.Protocol.TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      // Sends the underlying number; for example, Hot goes out as 1 and New as 2.
      oprot.WriteI32((int)flag);
      oprot.WriteFieldEnd();
      if (tag != null) {
        field.Name = "tag";
        field.Type = Thrift.Protocol.TType.String;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(tag);
        oprot.WriteFieldEnd();
      }
      // Terminates the struct so the reader's Stop check ends its loop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
  }
}
