/*
 * Holds one combatant's stats, skill ids and mount values and reads and writes them through a
 * Thrift protocol. The static Convert overloads build an instance from role, enemy, monster or
 * BattlePropertySP data. The Set and CopyFrom methods overwrite chosen fields in place, and the
 * SetGrow methods scale single stats by buff rates. The + operator merges two instances: it takes
 * identity and skills from the left operand and sums the stats, clamping each sum at zero. Every
 * assignment to hp also resets current_hp, so code that sets hp must set current_hp afterwards if
 * it needs a different value.
 */
using System;
using Thrift.Protocol;

namespace dorraVan
{

/// <summary>
/// A Thrift struct whose TDataMember numbers match the field ids used in Read and Write. A new
/// field needs the same id in all three places. The ids jump from 23 to 51 and leave out 52, 55, 57
/// and 58.
/// </summary>
public class BattleProperty : TBase
{
  private int _id;
  private string _name;
  private string _res;
  private int _level;
  private long _hp;
  /// <summary>
  /// Written only by the hp setter and the current_hp setter. Because the hp setter copies hp here,
  /// current_hp starts full after any construction or stat change.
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
  private int _add_damage;
  private int _reduce_damage;
  /// <summary>
  /// Only Set(PropValue), the + operator and Read write this field. Convert, CopyFrom and the enemy
  /// Set methods leave it at its previous value, which is 0 on a fresh instance.
  /// </summary>
  private int _energy;
  /// <summary>
  /// This initializer runs on every construction, including the temporary instances made by Convert
  /// and the + operator. Every instance therefore queries the client parameter once. Only
  /// Convert(RoleInfo, ...) and Read replace the result, so the other Convert paths keep the value
  /// read here.
  /// </summary>
  private int _star = RootData.GetClientParameter("EnemyStar").ToInteger();
  private int _monster;
  private int _nation;
  private int _skillAttack1;
  private int _skillChaseAttack1;
  private int _skillChaseAttack2;
  private int _skillPowerAttack1;
  private int _skillPassive1;
  private int _skillPassive2;
  private int _skillPassive3;
  private int _starskill;
  private int _horse;
  private int _horseLevel;
  /// <summary>
  /// The three horse fields are set only by Convert(EnemyInfo) and Read. Neither CopyFrom overload
  /// copies them, and the + operator does not copy them either, so they are 0 in its result.
  /// </summary>
  private int _horseDragon;

  /// <summary>
  /// Maps a RoleInfo field by field and takes monster, nation and star from the arguments. The
  /// rolestar argument replaces the star default read from the client parameter. The horse fields
  /// stay 0 and energy stays 0. Assigning hp in the initializer also sets current_hp to the same
  /// value.
  /// </summary>
  public static BattleProperty Convert(RoleInfo info, int rolestar, int monster, int nation)
  {
      return new BattleProperty() {
          id = info.id,
          name = info.name,
          res = info.res,
          level = info.level,
          hp = info.hp,
          phy = info.phy,
          magic = info.magic,
          defPhy = info.defPhy,
          defMagic = info.defMagic,
          speed = info.speed,
          critRes = info.critRes,
          critValue = info.critValue,
          chaseRate = info.chaseRate,
          penetration = info.penetration,
          block = info.block,
          lifesteal = info.lifesteal,
          add_damage = info.add_damage,
          reduce_damage = info.reduce_damage,
          monster = monster,
          nation = nation,
          star = rolestar,
          skillAttack1 = info.skillAttack,
          skillPowerAttack1 = info.skillPowerAttack,
          skillChaseAttack1 = info.skillChaseAttack,
          skillChaseAttack2 = info.skillChaseAttack2,
          skillPassive1 = info.skillPassive1,
          skillPassive2 = info.skillPassive2,
          skillPassive3 = info.skillPassive3,
          starskill = info.starskill,
      };
  }

  /// <summary>
  /// Maps an EnemyInfo, whose level is read from its lev member. add_damage and reduce_damage are
  /// forced to 0 here, and monster and nation stay 0. star keeps the client parameter default. This
  /// is the only Convert overload that fills the three horse fields.
  /// </summary>
  public static BattleProperty Convert(EnemyInfo info)
  {
      return new BattleProperty() {
          id = info.id,
          name = info.name,
          res = info.res,
          level = info.lev,
          hp = info.hp,
          phy = info.phy,
          magic = info.magic,
          defPhy = info.defPhy,
          defMagic = info.defMagic,
          speed = info.speed,
          critRes = info.critRes,
          critValue = info.critValue,
          chaseRate = info.chaseRate,
          penetration = info.penetration,
          block = info.block,
          lifesteal = info.lifesteal,
          add_damage = 0,
          reduce_damage = 0,
          skillAttack1 = info.skillAttack,
          skillPowerAttack1 = info.skillPowerAttack,
          skillChaseAttack1 = info.skillChaseAttack,
          skillChaseAttack2 = info.skillChaseAttack2,
          skillPassive1 = info.skillPassive1,
          skillPassive2 = info.skillPassive2,
          skillPassive3 = info.skillPassive3,
          horse = info.horse,
          horseLevel = info.horseLevel,
          horseDragon = info.horseDragon,
      };
  }

  /// <summary>
  /// Delegates to CopyFrom(BattlePropertySP). Any field that CopyFrom does not copy keeps its
  /// constructor default: star from the client parameter, and 0 for energy, starskill and the horse
  /// fields.
  /// </summary>
  public static BattleProperty Convert(CalveZo.BattlePropertySP prop)
  {
    var ret = new BattleProperty();
    ret.CopyFrom(prop);
    return ret;
  }

  /// <summary>
  /// Each stat grows linearly with level as base + growth * level. For example, skill.phy 100 with
  /// levGrow.phyatk 5 at level 20 gives phy 200. All arithmetic is int, so large values can exceed
  /// int range.
  /// </summary>
  public static BattleProperty Convert(Monster info, int level, MonsterSkill skill)
  {
    return new BattleProperty()
    {
        id = info.id,
        name = info.name,
        res = info.res,
        level = level,
        hp = 1,
        phy = skill.phy + skill.levGrow.phyatk * level,
        magic = skill.magic + skill.levGrow.magicatk * level,
        defPhy = skill.defPhy + skill.levGrow.phydef * level,
        defMagic = skill.defMagic + skill.levGrow.magicdef * level,
        speed = skill.speed + skill.levGrow.speed * level,
        critRes = skill.critRes + skill.levGrow.criticalres * level,
        critValue = skill.critValue + skill.levGrow.criticalvalue * level,
        chaseRate = 0,
        penetration = skill.penetration + skill.levGrow.penetration * level,
        block = skill.block + skill.levGrow.block * level,
        lifesteal = skill.lifesteal + skill.levGrow.lifesteal * level,
        add_damage = 0,
        reduce_damage = 0,
        monster = 0,
        skillAttack1 = skill.skillPowerAttack1,
        skillPowerAttack1 = skill.skillPowerAttack1,
        skillChaseAttack1 = 0,
        skillChaseAttack2 = 0,
        skillPassive1 = 0,
        skillPassive2 = 0,
        skillPassive3 = 0,
        starskill = 0,
    };
  }

  /// <summary>
  /// Copies identity, stats, monster, nation and skill ids from another instance. star, energy,
  /// current_hp and the three horse fields are not copied and keep their existing values, except
  /// that assigning hp also sets current_hp to src.hp. A null src throws a NullReferenceException
  /// on the first line.
  /// </summary>
  public void CopyFrom(BattleProperty src)
  {
      id = src.id;
      name = src.name;
      res = src.res;
      level = src.level;
      hp = src.hp;
      phy = src.phy;
      magic = src.magic;
      defPhy = src.defPhy;
      defMagic = src.defMagic;
      speed = src.speed;
      critRes = src.critRes;
      critValue = src.critValue;
      chaseRate = src.chaseRate;
      penetration = src.penetration;
      block = src.block;
      lifesteal = src.lifesteal;
      add_damage = src.add_damage;
      reduce_damage = src.reduce_damage;
      monster = src.monster;
      nation = src.nation;
      skillAttack1 = src.skillAttack1;
      skillPowerAttack1 = src.skillPowerAttack1;
      skillChaseAttack1 = src.skillChaseAttack1;
      skillChaseAttack2 = src.skillChaseAttack2;
      skillPassive1 = src.skillPassive1;
      skillPassive2 = src.skillPassive2;
      skillPassive3 = src.skillPassive3;
      starskill = src.starskill;
  }

  /// <summary>
  /// Performs the same copy from a BattlePropertySP, but starskill is not assigned, so it keeps
  /// whatever this instance already held. star, energy and the horse fields are also left
  /// unchanged, and current_hp ends equal to src.hp.
  /// </summary>
  public void CopyFrom(CalveZo.BattlePropertySP src)
  {
      id = src.id;
      name = src.name;
      res = src.res;
      level = src.level;
      hp = src.hp;
      phy = src.phy;
      magic = src.magic;
      defPhy = src.defPhy;
      defMagic = src.defMagic;
      speed = src.speed;
      critRes = src.critRes;
      critValue = src.critValue;
      chaseRate = src.chaseRate;
      penetration = src.penetration;
      block = src.block;
      lifesteal = src.lifesteal;
      add_damage = src.add_damage;
      reduce_damage = src.reduce_damage;
      monster = src.monster;
      nation = src.nation;
      skillAttack1 = src.skillAttack1;
      skillPowerAttack1 = src.skillPowerAttack1;
      skillChaseAttack1 = src.skillChaseAttack1;
      skillChaseAttack2 = src.skillChaseAttack2;
      skillPassive1 = src.skillPassive1;
      skillPassive2 = src.skillPassive2;
      skillPassive3 = src.skillPassive3;
  }

  /// <summary>
  /// Builds a new instance, so neither operand is changed. The identity fields, chaseRate, monster,
  /// nation and all skill ids come from left only, and right contributes only to the summed stats.
  /// star keeps the client parameter default, and the horse fields are 0.
  /// </summary>
  public static BattleProperty operator +(BattleProperty left, BattleProperty right)
  {
    var ret = new BattleProperty();

    ret.id = left.id;
    ret.name = left.name;
    ret.res = left.res;
    ret.level = left.level;
    ret.chaseRate = left.chaseRate;
    ret.monster = left.monster;
    ret.nation = left.nation;
    ret.skillAttack1 = left.skillAttack1;
    ret.skillPowerAttack1 = left.skillPowerAttack1;
    ret.skillChaseAttack1 = left.skillChaseAttack1;
    ret.skillChaseAttack2 = left.skillChaseAttack2;
    ret.skillPassive1 = left.skillPassive1;
    ret.skillPassive2 = left.skillPassive2;
    ret.skillPassive3 = left.skillPassive3;
    ret.starskill = left.starskill;

    // Each stat is summed and then floored at zero. For example, left.phy 100 plus right.phy -150
    // gives -50, which is clamped to 0. This lets right carry negative modifiers without producing
    // negative stats. Setting hp here also sets current_hp to the clamped sum.
    ret.hp = left.hp + right.hp;
    if (ret.hp < 0) ret.hp = 0;
    ret.phy = left.phy + right.phy;
    if (ret.phy < 0) ret.phy = 0;
    ret.magic = left.magic + right.magic;
    if (ret.magic < 0) ret.magic = 0;
    ret.defPhy = left.defPhy + right.defPhy;
    if (ret.defPhy < 0) ret.defPhy = 0;
    ret.defMagic = left.defMagic + right.defMagic;
    if (ret.defMagic < 0) ret.defMagic = 0;
    ret.speed = left.speed + right.speed;
    if (ret.speed < 0) ret.speed = 0;
    ret.critRes = left.critRes + right.critRes;
    if (ret.critRes < 0) ret.critRes = 0;
    ret.critValue = left.critValue + right.critValue;
    if (ret.critValue < 0) ret.critValue = 0;
    ret.penetration = left.penetration + right.penetration;
    if (ret.penetration < 0) ret.penetration = 0;
    ret.block = left.block + right.block;
    if (ret.block < 0) ret.block = 0;
    ret.lifesteal = left.lifesteal + right.lifesteal;
    if (ret.lifesteal < 0) ret.lifesteal = 0;
    ret.add_damage = left.add_damage + right.add_damage;
    if (ret.add_damage < 0) ret.add_damage = 0;
    ret.reduce_damage = left.reduce_damage + right.reduce_damage;
    if (ret.reduce_damage < 0) ret.reduce_damage = 0;
    // energy is summed and clamped like the other stats, even though the stat copy paths above
    // skip it.
    ret.energy = left.energy + right.energy;
    if (ret.energy < 0) ret.energy = 0;

    return ret;
  }

  /// <summary>
  /// Overwrites the stat block and energy from a PropValue, whose members use different names, for
  /// example phyatk goes to phy. Identity, speed-independent fields such as chaseRate, and all
  /// skill ids are left unchanged. current_hp is reset to the new hp.
  /// </summary>
  public void Set(PropValue p)
  {
    hp = p.hp;
    phy = p.phyatk;
    defPhy = p.phydef;
    magic = p.magicatk;
    defMagic = p.magicdef;
    speed = p.speed;
    critValue = p.criticalvalue;
    critRes = p.criticalres;
    penetration = p.penetration;
    block = p.block;
    lifesteal = p.lifesteal;
    add_damage = p.add_damage;
    reduce_damage = p.reduce_damage;
    energy = p.energy;
  }

  /// <summary>
  /// Multiplies one stat, chosen by buff.type (1 to 9), by buff.rate and adds the truncated
  /// product. For example, type 2 with phy 1000 and rate 0.15 adds 150, giving 1150. Any type
  /// outside 1 to 9 changes nothing, and speed has no case.
  /// </summary>
  public void SetGrow(AncientBuff buff)
  {
      switch (buff.type)
      {
          case 1:
              // The product is cast to int before it is added to the long hp, so it is truncated
              // toward zero, and current_hp is reset to the new hp.
              hp += (int)(hp * buff.rate);
              break;
          case 2:
              phy += (int)(phy * buff.rate);
              break;
          case 3:
              magic += (int)(magic * buff.rate);
              break;
          case 4:
              defPhy += (int)(defPhy * buff.rate);
              break;
          case 5:
              defMagic += (int)(defMagic * buff.rate);
              break;
          case 6:
              critValue += (int)(critValue * buff.rate);
              break;
          case 7:
              critRes += (int)(critRes * buff.rate);
              break;
          case 8:
              penetration += (int)(penetration * buff.rate);
              break;
          case 9:
              block += (int)(block * buff.rate);
              break;
          default:
              break;
      }
  }

  /// <summary>
  /// Applies two property adjustments from one BuffInfo. Each adjustment has a per-mille ratio and
  /// a flat value, and both grow linearly with level. For example, add_radio1 50 with growth 5 at
  /// level 10 gives (50 + 50) / 1000 = 0.1. add_value1 20 with growth 2 gives 40, so phy 1000
  /// becomes 1000 + 100 + 40 = 1140.
  /// </summary>
  public void SetGrow(BuffInfo buff, int level)
  {
    float radio = ((float)buff.add_radio1 + buff.add_radio1_grow * level) / 1000.0f;
    int value = buff.add_value1 + buff.add_value1_grow * level;
    SetBuffProperty(buff.property1, radio, value);

    // The second adjustment runs after the first. If property1 and property2 name the same stat,
    // the second ratio is applied to the value the first one already raised.
    radio = ((float)buff.add_radio2 + buff.add_radio2_grow * level) / 1000.0f;
    value = buff.add_value2 + buff.add_value2_grow * level;
    SetBuffProperty(buff.property2, radio, value);
  }

  /// <summary>
  /// Adds stat * radio, truncated to int, plus the flat value to the stat selected by type. Any
  /// PropertyBuffType not listed, speed among them, leaves the instance unchanged. A negative radio
  /// or value lowers the stat, and nothing here clamps the result at zero.
  /// </summary>
  private void SetBuffProperty(PropertyBuffType type, float radio, int value)
  {
      switch (type)
      {
          case PropertyBuffType.Hp:
              hp += (int)(hp * radio) + value;
              break;
          case PropertyBuffType.Phy:
              phy += (int)(phy * radio) + value;
              break;
          case PropertyBuffType.Magic:
              magic += (int)(magic * radio) + value;
              break;
          case PropertyBuffType.DefPhy:
              defPhy += (int)(defPhy * radio) + value;
              break;
          case PropertyBuffType.DefMagic:
              defMagic += (int)(defMagic * radio) + value;
              break;
          case PropertyBuffType.CritValue:
              critValue += (int)(critValue * radio) + value;
              break;
          case PropertyBuffType.CritRes:
              critRes += (int)(critRes * radio) + value;
              break;
          case PropertyBuffType.Penetration:
              penetration += (int)(penetration * radio) + value;
              break;
          case PropertyBuffType.Block:
              block += (int)(block * radio) + value;
              break;
          default:
              break;
      }
  }

  /// <summary>
  /// Overwrites the look, level, stats and skill ids from a WorldBossEnemy. id, name, energy, star,
  /// monster, nation, starskill and the horse fields keep their current values, while add_damage
  /// and reduce_damage are zeroed. current_hp is reset to p.hp.
  /// </summary>
  public void Set(WorldBossEnemy p)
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
  /// Uses the same field mapping as Set(WorldBossEnemy), but reads from an AncientEnemy. id, name
  /// and the other fields outside the mapping keep their current values.
  /// </summary>
  public void Set(AncientEnemy p)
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

  [TDataMember(1)]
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

  [TDataMember(2)]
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

  [TDataMember(3)]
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

  [TDataMember(4)]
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
  /// The setter keeps current_hp tied to hp: every write to hp refills current_hp to the same
  /// value.
  /// </summary>
  [TDataMember(5)]
  public long hp
  {
    get
    {
      return _hp;
    }
    set
    {
      _hp = value;
      // Any path that assigns hp after current_hp, for example an incoming stream that sends field
      // 6 before field 5, loses the separately set current_hp.
      _current_hp = _hp;
    }
  }

  [TDataMember(6)]
  public long current_hp
  {
    get
    {
      return _current_hp;
    }
    set
    {
      _current_hp = value;
    }
  }

  [TDataMember(7)]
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

  [TDataMember(8)]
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

  [TDataMember(9)]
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

  [TDataMember(10)]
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

  [TDataMember(11)]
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

  [TDataMember(12)]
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

  [TDataMember(13)]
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

  [TDataMember(14)]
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

  [TDataMember(15)]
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

  [TDataMember(16)]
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

  [TDataMember(17)]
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

  [TDataMember(18)]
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

  [TDataMember(19)]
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

  [TDataMember(20)]
  public int energy
  {
    get
    {
      return _energy;
    }
    set
    {
      _energy = value;
    }
  }

  [TDataMember(21)]
  public int star
  {
    get
    {
      return _star;
    }
    set
    {
      _star = value;
    }
  }

  [TDataMember(22)]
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

  [TDataMember(23)]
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

  [TDataMember(51)]
  public int skillAttack1
  {
    get
    {
      return _skillAttack1;
    }
    set
    {
      _skillAttack1 = value;
    }
  }

  [TDataMember(53)]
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

  [TDataMember(54)]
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

  [TDataMember(56)]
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

  [TDataMember(59)]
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

  [TDataMember(60)]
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

  [TDataMember(61)]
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

  [TDataMember(62)]
  public int starskill
  {
    get
    {
      return _starskill;
    }
    set
    {
      _starskill = value;
    }
  }

  [TDataMember(63)]
  public int horse
  {
    get
    {
      return _horse;
    }
    set
    {
      _horse = value;
    }
  }

  [TDataMember(64)]
  public int horseLevel
  {
    get
    {
      return _horseLevel;
    }
    set
    {
      _horseLevel = value;
    }
  }

  [TDataMember(65)]
  public int horseDragon
  {
    get
    {
      return _horseDragon;
    }
    set
    {
      _horseDragon = value;
    }
  }


  /// <summary>
  /// A fresh instance has every int at 0 and both strings null, except star, which the field
  /// initializer reads from the client parameter.
  /// </summary>
  public BattleProperty()
  {
  }

  /// <summary>
  /// Reads fields until the Stop marker, in whatever order the stream sends them. Each known id is
  /// accepted only when its wire type matches the expected type. A mismatched type or an unknown id
  /// is skipped, so that field keeps its current value. Write sends id 5 (hp) before id 6
  /// (current_hp), so a round trip keeps current_hp even though the hp setter resets it.
  /// </summary>
  public override void Read (TProtocol iprot)
  {
    TField field;
    iprot.ReadStructBegin();
    while (true)
    {
      field = iprot.ReadFieldBegin();
      if (field.Type == TType.Stop) { 
        break;
      }
      switch (field.ID)
      {
        case 1:
          if (field.Type == TType.I32) {
            id = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == TType.String) {
            name = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 3:
          if (field.Type == TType.String) {
            res = iprot.ReadString();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 4:
          if (field.Type == TType.I32) {
            level = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 5:
          if (field.Type == TType.I64) {
            // Going through the property setter also sets current_hp. A later field 6 in the same
            // stream overrides that value.
            hp = iprot.ReadI64();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 6:
          if (field.Type == TType.I64) {
            current_hp = iprot.ReadI64();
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
            add_damage = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 19:
          if (field.Type == TType.I32) {
            reduce_damage = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 20:
          if (field.Type == TType.I32) {
            energy = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 21:
          if (field.Type == TType.I32) {
            // A star value on the wire replaces the client parameter default, and an absent field
            // keeps that default.
            star = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 22:
          if (field.Type == TType.I32) {
            monster = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 23:
          if (field.Type == TType.I32) {
            nation = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 51:
          if (field.Type == TType.I32) {
            skillAttack1 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 53:
          if (field.Type == TType.I32) {
            skillChaseAttack1 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 54:
          if (field.Type == TType.I32) {
            skillChaseAttack2 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 56:
          if (field.Type == TType.I32) {
            skillPowerAttack1 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 59:
          if (field.Type == TType.I32) {
            skillPassive1 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 60:
          if (field.Type == TType.I32) {
            skillPassive2 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 61:
          if (field.Type == TType.I32) {
            skillPassive3 = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 62:
          if (field.Type == TType.I32) {
            starskill = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 63:
          if (field.Type == TType.I32) {
            horse = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 64:
          if (field.Type == TType.I32) {
            horseLevel = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 65:
          if (field.Type == TType.I32) {
            horseDragon = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        // Ids that have no case here, including the gaps 24 to 50, 52, 55, 57 and 58, are skipped
        // and do not end the read.
        default: 
          TProtocolUtil.Skip(iprot, field.Type);
          break;
      }
      iprot.ReadFieldEnd();
    }
    iprot.ReadStructEnd();
  }

  /// <summary>
  /// Writes every field in ascending id order and ends with a Stop marker. name and res are written
  /// only when they are non-null, so a reader gets null for them and keeps its existing values.
  /// Every numeric field is written unconditionally, zeros included.
  /// </summary>
  public override void Write(TProtocol oprot) {
    TStruct struc = new TStruct("BattleProperty");
    oprot.WriteStructBegin(struc);
    // A single TField object is reused and relabelled before each WriteFieldBegin. Name, Type and
    // ID must all be reassigned for each field, or the previous field's values would be sent.
    TField field = new TField();
    field.Name = "id";
    field.Type = TType.I32;
    field.ID = 1;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(id);
    oprot.WriteFieldEnd();
    // Writing a null string would fail, so the field is omitted instead. A reader then leaves its
    // name unchanged.
    if (name != null) {
      field.Name = "name";
      field.Type = TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(name);
      oprot.WriteFieldEnd();
    }
    if (res != null) {
      field.Name = "res";
      field.Type = TType.String;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(res);
      oprot.WriteFieldEnd();
    }
    field.Name = "level";
    field.Type = TType.I32;
    field.ID = 4;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(level);
    oprot.WriteFieldEnd();
    field.Name = "hp";
    field.Type = TType.I64;
    field.ID = 5;
    oprot.WriteFieldBegin(field);
    oprot.WriteI64(hp);
    oprot.WriteFieldEnd();
    // current_hp is written right after hp, so a reader that assigns fields in stream order
    // restores it after the hp setter has reset it.
    field.Name = "current_hp";
    field.Type = TType.I64;
    field.ID = 6;
    oprot.WriteFieldBegin(field);
    oprot.WriteI64(current_hp);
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
    field.Name = "add_damage";
    field.Type = TType.I32;
    field.ID = 18;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(add_damage);
    oprot.WriteFieldEnd();
    field.Name = "reduce_damage";
    field.Type = TType.I32;
    field.ID = 19;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(reduce_damage);
    oprot.WriteFieldEnd();
    field.Name = "energy";
    field.Type = TType.I32;
    field.ID = 20;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(energy);
    oprot.WriteFieldEnd();
    field.Name = "star";
    field.Type = TType.I32;
    field.ID = 21;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(star);
    oprot.WriteFieldEnd();
    field.Name = "monster";
    field.Type = TType.I32;
    field.ID = 22;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(monster);
    oprot.WriteFieldEnd();
    field.Name = "nation";
    field.Type = TType.I32;
    field.ID = 23;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(nation);
    oprot.WriteFieldEnd();
    field.Name = "skillAttack1";
    field.Type = TType.I32;
    field.ID = 51;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(skillAttack1);
    oprot.WriteFieldEnd();
    field.Name = "skillChaseAttack1";
    field.Type = TType.I32;
    field.ID = 53;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(skillChaseAttack1);
    oprot.WriteFieldEnd();
    field.Name = "skillChaseAttack2";
    field.Type = TType.I32;
    field.ID = 54;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(skillChaseAttack2);
    oprot.WriteFieldEnd();
    field.Name = "skillPowerAttack1";
    field.Type = TType.I32;
    field.ID = 56;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(skillPowerAttack1);
    oprot.WriteFieldEnd();
    field.Name = "skillPassive1";
    field.Type = TType.I32;
    field.ID = 59;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(skillPassive1);
    oprot.WriteFieldEnd();
    field.Name = "skillPassive2";
    field.Type = TType.I32;
    field.ID = 60;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(skillPassive2);
    oprot.WriteFieldEnd();
    field.Name = "skillPassive3";
    field.Type = TType.I32;
    field.ID = 61;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(skillPassive3);
    oprot.WriteFieldEnd();
    field.Name = "starskill";
    field.Type = TType.I32;
    field.ID = 62;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(starskill);
    oprot.WriteFieldEnd();
    field.Name = "horse";
    field.Type = TType.I32;
    field.ID = 63;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(horse);
    oprot.WriteFieldEnd();
    field.Name = "horseLevel";
    field.Type = TType.I32;
    field.ID = 64;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(horseLevel);
    oprot.WriteFieldEnd();
    field.Name = "horseDragon";
    field.Type = TType.I32;
    field.ID = 65;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(horseDragon);
    oprot.WriteFieldEnd();
    // The Stop marker ends the loop in Read, and the struct cannot be parsed without it.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }

}

}
