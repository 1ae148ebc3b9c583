/*
 * Holds one role's saved progress (card id, star, level, experience, title, bound monster,
 * equipment, accessories, horse and holy book state) and turns it into combat stats. Read and
 * Write move that state over Thrift with field ids 1 to 14. Table rows such as the role data,
 * skills, title, star row, addition tiers and experience row are fetched from RootData when first
 * needed and cached in private fields, then fetched again when the key they were loaded for no
 * longer matches the current state. GetFinalProperty first adds flat bonuses into one total and
 * then adds percentage-style bonuses measured against that total; GetBattleValue scores the
 * result. Monster and horse lookups come from delegates the caller assigns.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;
using System.Text.RegularExpressions;

using dorraVan;

namespace CalveZo {
  /// <summary>
  /// Derives from TBase so the Thrift protocol code can call the Read and Write overrides at the
  /// end of the class.
  /// </summary>
  public class DollInfo :TBase
  {
    /// <summary>
    /// These backing fields start as empty containers, so a new instance writes every optional
    /// field. Read adds into the existing dictionaries without clearing them, so keys that are
    /// absent from the stream keep their old entries.
    /// </summary>
    private List<int> _titlelist = new List<int>();
    private SkillLevel _skill_level = new SkillLevel();
    private Dictionary<int, Equipment> _equipment = new Dictionary<int, Equipment>();
    private Dictionary<int, int> _equips_suit_dic = new Dictionary<int, int>();
    private Dictionary<int, Accessory> _accessory = new Dictionary<int, Accessory>();
    private int _horse;
    private int _holybooklevel;
    private DayItem _holybookexp = new DayItem();

    [TDataMember(1)]
    public int card_id {get;set;}

    [TDataMember(2)]
    public int star {get;set;}

    [TDataMember(3)]
    public int level {get;set;}

    [TDataMember(4)]
    public int exp {get;set;}

    [TDataMember(5)]
    public int title {get;set;}

    [TDataMember(6)]
    public int bind_monster {get;set;}

    [TDataMember(7)]
    public List<int> titlelist {
      get {
        return this._titlelist;
      }
      set {
        this._titlelist = value;
      }
    }

    [TDataMember(8)]
    public SkillLevel skill_level {
      get {
        return this._skill_level;
      }
      set {
        this._skill_level = value;
      }
    }

    /// <summary>
    /// Has no setter; Read assigns the backing field directly when it needs a fresh dictionary.
    /// </summary>
    [TDataMember(9)]
    public Dictionary<int, Equipment> equipment {
      get {
        return this._equipment;
      }
    }

    [TDataMember(10)]
    public Dictionary<int, int> equips_suit_dic {
      get {
        return this._equips_suit_dic;
      }
    }

    [TDataMember(11)]
    public Dictionary<int, Accessory> accessory {
      get {
        return this._accessory;
      }
      set {
        this._accessory = value;
      }
    }

    [TDataMember(12)]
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

    [TDataMember(13)]
    public int holybooklevel
    {
      get
      {
        return _holybooklevel;
      }
      set
      {
        _holybooklevel = value;
      }
    }

    [TDataMember(14)]
    public DayItem holybookexp
    {
      get
      {
        return _holybookexp;
      }
      set
      {
        _holybookexp = value;
      }
    }

    /// <summary>
    /// The value -1 marks "not loaded yet". The first read queries the common parameter, passing 60
    /// as the second argument, and keeps the result for every later read on any instance. The
    /// unlock properties below follow the same pattern with their own keys and second arguments.
    /// </summary>
    public static int LevelMax
    {
      get
      {
        if (level_max_ == -1)
          level_max_ = RootData.GetCommonParameter("LevelMax", 60);
        return level_max_;
      }
    }
    public static int SkillLevelMax
    {
      get
      {
        if (skill_level_max_ == -1)
          skill_level_max_ = RootData.GetCommonParameter("SkillLevelMax", 100);
        return skill_level_max_;
      }
    }
    public static int CommonSkillUnlock
    {
      get
      {
        if (CommonSkillUnlock_ == -1)
          CommonSkillUnlock_ = RootData.GetCommonParameter("CommonSkillUnlock", 1);
        return CommonSkillUnlock_;
      }
    }
    public static int PowerSkillUnlock
    {
      get
      {
        if (PowerSkillUnlock_ == -1)
          PowerSkillUnlock_ = RootData.GetCommonParameter("PowerSkillUnlock", 1);
        return PowerSkillUnlock_;
      }
    }
    public static int ChaseSkill1Unlock
    {
      get
      {
        if (ChaseSkill1Unlock_ == -1)
          ChaseSkill1Unlock_ = RootData.GetCommonParameter("ChaseSkill1Unlock", 1);
        return ChaseSkill1Unlock_;
      }
    }
    public static int ChaseSkill2Unlock
    {
      get
      {
        if (ChaseSkill2Unlock_ == -1)
          ChaseSkill2Unlock_ = RootData.GetCommonParameter("ChaseSkill2Unlock", 1);
        return ChaseSkill2Unlock_;
      }
    }
    public static int PassiveSkill1Unlock
    {
      get
      {
        if (PassiveSkill1Unlock_ == -1)
          PassiveSkill1Unlock_ = RootData.GetCommonParameter("PassiveSkill1Unlock", 1);
        return PassiveSkill1Unlock_;
      }
    }
    public static int PassiveSkill2Unlock
    {
      get
      {
        if (PassiveSkill2Unlock_ == -1)
          PassiveSkill2Unlock_ = RootData.GetCommonParameter("PassiveSkill2Unlock", 1);
        return PassiveSkill2Unlock_;
      }
    }
    public static int PassiveSkill3Unlock
    {
      get
      {
        if (PassiveSkill3Unlock_ == -1)
          PassiveSkill3Unlock_ = RootData.GetCommonParameter("PassiveSkill3Unlock", 1);
        return PassiveSkill3Unlock_;
      }
    }
    /// <summary>
    /// Its second argument is 51, while the other unlock levels pass 1. Unlock values are compared
    /// against star, not against level.
    /// </summary>
    public static int StarSkillUnlock
    {
      get
      {
        if (StarSkillUnlock_ == -1)
          StarSkillUnlock_ = RootData.GetCommonParameter("StarSkillUnlock", 51);
        return StarSkillUnlock_;
      }
    }
    /// <summary>
    /// This float uses 0 rather than -1 as its "not loaded" mark, so a parameter that really
    /// resolves to 0 is queried again on every read.
    /// </summary>
    public static float MonsterDevelopForForm
    {
      get
      {
        if (MonsterDevelopForForm_ == 0)
          MonsterDevelopForForm_ = RootData.GetCommonParameter("MonsterDevelopForForm", 0.1f);
        return MonsterDevelopForForm_;
      }
    }
    public static float MonsterDevelopForDoll
    {
      get
      {
        if (MonsterDevelopForDoll_ == 0)
          MonsterDevelopForDoll_ = RootData.GetCommonParameter("MonsterDevelopForDoll", 1f);
        return MonsterDevelopForDoll_;
      }
    }
    /// <summary>
    /// Builds an id-to-level map from one text parameter shaped like "3:10, 5:20". The map is built
    /// once per process and kept even when the parameter is missing or yields no pairs.
    /// </summary>
    public static Dictionary<int, int> DollUnlock
    {
      get
      {
        if (DollUnlock_ == null)
        {
          DollUnlock_ = new Dictionary<int, int>();
          Parameter p = RootData.GetCommonParameter("DollUnlock");
          if (p != null)
          {
            string str = p.ToString();
            // Group 1 is the id and group 2 is the level, with spaces allowed around both and
            // around the colon. Group 3 takes the rest of the string after an optional comma.
            // Singleline lets the rest span line breaks.
            Regex regex = new Regex(@"[ ]*([0-9]*)[ ]*:[ ]*([0-9]*)[ ]*[,]?(.*)",
                                       RegexOptions.Singleline);
            // Worked trace for "3:10, 5:20": the first pass stores 3 to 10 and leaves " 5:20", the
            // second pass stores 5 to 20 and leaves "", and the loop ends.
            while (!string.IsNullOrEmpty(str))
            {
              Match match = regex.Match(str);
              if (match == null)
                break;
              GroupCollection gc = match.Groups;
              if (gc.Count < 4)
                break;
              // If a piece has no colon, or no digits on one side of it, the group is empty and
              // int.Parse throws FormatException. A repeated id keeps the last level parsed for
              // it.
              int id = int.Parse(gc[1].Value);
              int level = int.Parse(gc[2].Value);
              DollUnlock_[id] = level;
              str = gc[3].Value;
            }
          }
        }
        return DollUnlock_;
      }
    }

    public DollInfo()
    {
    }

    private static int level_max_ = -1;
    private static int skill_level_max_ = -1;
    private static int CommonSkillUnlock_ = -1;
    private static int PowerSkillUnlock_ = -1;
    private static int ChaseSkill1Unlock_ = -1;
    private static int ChaseSkill2Unlock_ = -1;
    private static int PassiveSkill1Unlock_ = -1;
    private static int PassiveSkill2Unlock_ = -1;
    private static int PassiveSkill3Unlock_ = -1;
    private static int StarSkillUnlock_ = -1;
    private static float MonsterDevelopForForm_ = 0;
    private static float MonsterDevelopForDoll_ = 0;
    private static Dictionary<int, int> DollUnlock_ = null;

    /// <summary>
    /// The caller assigns this lookup. While it is unset, bind_monster_info is null, and
    /// GetFinalProperty then skips both of its bound-monster bonuses.
    /// </summary>
    public delegate MonsterInfo GetBindMonster(int monsterid);
    public GetBindMonster get_bind_monster_func_;
    public MonsterInfo bind_monster_info
    {
      get
      {
        if (get_bind_monster_func_ == null)
          return null;
        return get_bind_monster_func_(bind_monster);
      }
    }

    /// <summary>
    /// Returns the star row's growth stats scaled by the current level. When level is above
    /// LevelMax, this overload writes the clamped value back into the level field before scaling.
    /// For example, level 70 with LevelMax 60 stores 60 and returns growth times 60.
    /// </summary>
    private PropValue GetLevelValueGrow()
    {
      if (star_extra == null)
        return PropValue.zero;
      PropValue grow = new PropValue(star_extra);
      if (level > LevelMax)
        level = LevelMax;
      return grow * level;
    }
    /// <summary>
    /// Same calculation for any level the caller passes. The clamp here only changes the local
    /// copy.
    /// </summary>
    public PropValue GetLevelValueGrow(int lev)
    {
      if (star_extra == null)
        return PropValue.zero;
      PropValue grow = new PropValue(star_extra);
      if (lev > LevelMax)
        lev = LevelMax;
      return grow * lev;
    }

    /// <summary>
    /// Each formation chase adds one sixtieth to the battle value factor, so a formChaseNum of 6
    /// gives a factor of 1.1 and 60 gives 2.0.
    /// </summary>
    public readonly static float kFormChaseNumMulti = 1.0f / 60;
	  // 经验灵石
    public void AddExperience(int experience, int levellimit)
    {
      // Experience is added first and then spent level by level. expinfo is looked up by the
      // current level, so each pass reads the row for the level just reached.
      this.exp += experience;
      // Trace: at level 5 with exp 80, a row cost of 100 and 50 added, exp becomes 130. One pass
      // spends 100 and sets level 6 with exp 30, and the loop goes on while exp still covers the
      // level-6 row. The new level is taken from the row's lev plus 1, not from incrementing
      // level.
      while (this.level < levellimit &&
        this.expinfo != null && this.exp >= this.expinfo.cardexp)
      {
        this.exp -= this.expinfo.cardexp;
        this.level = expinfo.lev + 1;
      }
      // If no row exists for the level reached, the stored experience is dropped to 0. At the
      // limit, exp is capped at that level's cost, so it can be equal to the cost but never exceed
      // it.
      if (expinfo == null)
        exp = 0;
      else if (level >= levellimit && exp > expinfo.cardexp)
        exp = expinfo.cardexp;
    }
    public Equipment GetEquipment(int part)
    {
      Equipment e = null;
      _equipment.TryGetValue(part, out e);
      return e;
    }
    /// <summary>
    /// Slots are keyed by the item's own part. The item already in that part, or null, is handed
    /// back so the caller can return it to storage.
    /// </summary>
    public Equipment Equip(Equipment equipment)
    {
      Equipment old_equip = null;
      _equipment.TryGetValue(equipment.part, out old_equip);
      _equipment[equipment.part] = equipment;
      return old_equip;
    }
    /// <summary>
    /// Returns null and changes nothing when the part is empty.
    /// </summary>
    public Equipment Takedown(int part)
    {
      Equipment takedown = null;
      if (_equipment.TryGetValue(part, out takedown))
        _equipment.Remove(part);
      return takedown;
    }
    public Accessory GetAccessory(int part)
    {
      Accessory e = null;
      _accessory.TryGetValue(part, out e);
      return e;
    }
    /// <summary>
    /// Unlike Equip, the slot key comes from the part argument rather than from a field of the
    /// accessory, so the caller picks the slot.
    /// </summary>
    public Accessory EquipAccessory(int part, Accessory accessory)
    {
      Accessory old_accessory = null;
      _accessory.TryGetValue(part, out old_accessory);
      _accessory[part] = accessory;
      return old_accessory;
    }
    public Accessory TakedownAccessory(int part)
    {
      Accessory takedown = null;
      if (_accessory.TryGetValue(part, out takedown))
        _accessory.Remove(part);
      return takedown;
    }

    /// <summary>
    /// The level parameter hides the level field. It is passed on to GetFinalProperty, which only
    /// uses it to cap the bound and formation monster growth; the level-growth step still uses the
    /// field.
    /// </summary>
    public int GetBattleValue(int level, TacticalSlot tacticalslot, List<RoleRelation> relations, Talent talent,
                              MonsterInfo formmonster, Reinforcement reinforceAddition, List<PassiveSkillInfo> teamPskInfos, 
                              List<ArtifactProperty> artifact_properties, int formChaseNum)
    {
      // 基础数值
      PropValue v = this.GetFinalProperty(level, tacticalslot, relations, talent, formmonster, reinforceAddition, teamPskInfos, artifact_properties);
      // Every stat in the final total goes into one battle value for the role's job; hp is widened
      // to long for this call.
      float prop_battle_value = RootData.CalculateBattleValue(desc.job, (long)v.hp, v.phyatk, v.phydef, v.magicatk, v.magicdef,
                                                v.criticalres, v.criticalvalue, v.penetration, v.block, v.lifesteal, v.speed, v.add_damage, v.reduce_damage);
      // 技能数值
      float skill_value = GetSkillMultiplier(v);
      // This is the formation factor 1 + formChaseNum / 60; see kFormChaseNumMulti.
      float form_chase_value = 1f + formChaseNum * kFormChaseNumMulti;
      // Trace: a stat value of 1000, a skill multiplier of 1.5 and a formation factor of 1.1 give
      // 1000 × 1.5 × 1.1 / 2 = 825. The cast to int truncates any fraction.
      return (int)(prop_battle_value * skill_value * form_chase_value / 2.0f);
    }
    public float GetSkillMultiplier(PropValue prop)
    {
      // The three active skills and their unlock stars sit at matching positions in these parallel
      // arrays. The passive arrays below are paired the same way.
      SkillInfo[] skills = new SkillInfo[] { skillAttackInfo, skillChaseAttack1Info, skillChaseAttack2Info };
      int[] skill_unlocks = new int[] { CommonSkillUnlock, ChaseSkill1Unlock, ChaseSkill2Unlock };
      PassiveSkillInfo[] passives = new PassiveSkillInfo[] { skillPassive1Info, skillPassive2Info, skillPassive3Info };
      int[] passive_unlocks = new int[] { PassiveSkill1Unlock, PassiveSkill2Unlock, PassiveSkill3Unlock };
      // The multiplier starts at 1 and each unlocked skill adds its own share. A role with no
      // unlocked skills therefore scores 1.
      float multiplier = 1.0f;
      for (int i = 0; i < skills.Length; i++)
      {
        SkillInfo skill = skills[i];
        if (skill != null && this.star >= skill_unlocks[i])
          multiplier += RootData.CalculateSkillMultiplier(skill);
      }
      // The power skill's share also depends on the energy stat from the computed properties.
      if (skillPowerAttackInfo != null && this.star >= PowerSkillUnlock)
        multiplier += RootData.CalculatePowerSkillMultiplier(skillPowerAttackInfo, prop.energy);
      for (int i = 0; i < passives.Length; i++)
      {
        PassiveSkillInfo passive = passives[i];
        // Passives of the two property-fix types are left out here. GetFinalProperty is where
        // passives with hasPropertyFix or hasTeamPorpertyFix change the stats.
        if (passive != null && passive.type != dorraVan.PassiveSkillInfo.Type.Property_Fix &&
          passive.type != dorraVan.PassiveSkillInfo.Type.Team_PropFix && this.star >= passive_unlocks[i])
          multiplier += RootData.CalculatePassiveSkillMultiplier(passive);
      }
      return multiplier;
    }
    public PropValue GetEquipSuitPropValue()
    {
      // Counts equipped pieces per suit key, where a key is built from a piece's type and quality.
      Dictionary<int, int> equipMap = new Dictionary<int, int>();
      foreach (Equipment equipment in this._equipment.Values)
      {
        // This pre-seeds each new key with 0, so the lookup below always finds it and stores count
        // + 1. Trace: three pieces with the same key give 0, then 1, 2 and 3.
        if (!equipMap.ContainsKey(RootData.EquipSuitHash(equipment.type, equipment.quality)))
        {
          equipMap.Add(RootData.EquipSuitHash(equipment.type, equipment.quality), 0);
        }
        int hash = RootData.EquipSuitHash(equipment.type, equipment.quality);
        int count = 0;
        if (!equipMap.TryGetValue(hash, out count))
          equipMap[hash] = 1;
        else
          equipMap[hash] = count + 1;
      }
      PropValue result = new PropValue();
      foreach (KeyValuePair<int, int> pair in equipMap)
      {
        // Only keys with two or more pieces earn a suit bonus, and the bonus is taken for that
        // exact count. A key that has no suit row adds nothing.
        if (pair.Value > 1)
        {
          EquipSuit suit = RootData.GetEquipSuitByHash(pair.Key);
          if (suit != null)
            result += suit.Get(pair.Value);
        }
      }
      return result;
    }

    public PropValue GetFinalProperty(int level, TacticalSlot tacticalslot, List<RoleRelation> relation, Talent talent, MonsterInfo formmaster, Reinforcement reinforceAddition,
                                      List<PassiveSkillInfo> teamPskInfos, List<ArtifactProperty> artifactProperties)
    {
      // Phase one builds v by adding flat bonuses in this order: role base stats, level growth,
      // then title stats.
      PropValue v = new PropValue(info);
      v += GetLevelValueGrow();
      v += new PropValue(titleinfo);
      // 装备的基础属性以及宝石
      foreach (Equipment equipment in this.equipment.Values)
      {
        // Each piece adds its own stats plus the stats of whichever of its four jewel slots are
        // filled.
        v += equipment.GetPropValue();
        if (equipment.slot1_jewel != null)
          v += new PropValue(equipment.slot1_jewel.jewel_type, equipment.slot1_jewel.jewel_property);
        if (equipment.slot2_jewel != null)
          v += new PropValue(equipment.slot2_jewel.jewel_type, equipment.slot2_jewel.jewel_property);
        if (equipment.slot3_jewel != null)
          v += new PropValue(equipment.slot3_jewel.jewel_type, equipment.slot3_jewel.jewel_property);
        if (equipment.slot4_jewel != null)
          v += new PropValue(equipment.slot4_jewel.jewel_type, equipment.slot4_jewel.jewel_property);
      }
      // 装备锻炼附加
      if (smithing_addition != null)
        v += new PropValue(smithing_addition);
      // 装备强化附加
      if (equip_strength_addition != null)
        v += equip_strength_addition.GetPropValue();
      
      // 添加装备套装属性
      v += GetEquipSuitPropValue();
		  // 饰品的基础属性
      foreach (KeyValuePair<int, Accessory> pair in this.accessory)
        v += pair.Value.GetPropValue();
      // 饰品锻炼附加
      if (acc_smithing_addition != null)
        v += new PropValue(acc_smithing_addition);
      // 饰品强化附加
      if (acc_strength_addition != null)
        v += acc_strength_addition.GetPropValue();
      // 天赋
      if (talent != null)
        v += talent.prop;
      // 伙伴附加
      if (bind_monster_info != null)
        v += new PropValue(bind_monster_info.GetLimitDevelop(level)) * MonsterDevelopForDoll;

      // 坐骑
      if (horse_info != null)
        v += horse_info.prop_doll_value;

      // The formation monster's growth, capped by the level argument, is scaled by
      // MonsterDevelopForForm. The bound monster above is scaled the same way by
      // MonsterDevelopForDoll.
      if (formmaster != null)
        v += new PropValue(formmaster.GetLimitDevelop(level)) * MonsterDevelopForForm;
      
      // 助威附加属性
      if (reinforceAddition != null)
        v += new PropValue(reinforceAddition);

      // 兵符附加属性
      if (tacticalslot != null && tacticalslot.id > 0)
      {
        TacticalBasics.Type type1 = tacticalslot.basic.type;
        // Each of the slot's two stats is base + growth × slot level. For example, base 100,
        // growth 10 and slot level 5 give 150.
        int value1 = tacticalslot.basic.baseProperty + tacticalslot.basic.GrowProperty * tacticalslot.level;
        TacticalBasics.Type type2 = tacticalslot.basic.type2;
        int value2 = tacticalslot.basic.baseProperty2 + tacticalslot.basic.GrowProperty2 * tacticalslot.level;
        // If type and type2 are the same, the collection initializer's second Add throws
        // ArgumentException.
        Dictionary<TacticalBasics.Type, int> AdditionDic = new Dictionary<TacticalBasics.Type, int>() { { type1, value1 }, { type2, value2 } };
        PropValue propertyAddition = PropValue.zero; ;
        propertyAddition.Reset();
        // Each entry sets only the stat its type names. Types that the switch does not list add
        // nothing.
        foreach (KeyValuePair<TacticalBasics.Type, int> pair in AdditionDic)
        {
          switch (pair.Key)
          {
            case TacticalBasics.Type.Health:
              propertyAddition.hp = pair.Value;
              break;
            case TacticalBasics.Type.Phy:
              propertyAddition.phyatk = pair.Value;
              break;
            case TacticalBasics.Type.Magic:
              propertyAddition.magicatk = pair.Value;
              break;
            case TacticalBasics.Type.PhyDef:
              propertyAddition.phydef = pair.Value;
              break;
            case TacticalBasics.Type.MagicDef:
              propertyAddition.magicdef = pair.Value;
              break;
            case TacticalBasics.Type.CritValue:
              propertyAddition.criticalvalue = pair.Value;
              break;
            case TacticalBasics.Type.CritRes:
              propertyAddition.criticalres = pair.Value;
              break;
            case TacticalBasics.Type.Penetration:
              propertyAddition.penetration = pair.Value;
              break;
            case TacticalBasics.Type.Block:
              propertyAddition.block = pair.Value;
              break;
          }
        }
        v += new PropValue(propertyAddition);
      }
      // 先计算被动技能附加属性到角色自身(基础属性*附加比例+附加属性)
      if (teamPskInfos != null && teamPskInfos.Count > 0)
      {
        // Team passives are applied before the role's own passives. Each CalculateBuff call
        // receives the running v, so every buff is measured from the total that already includes
        // the buffs applied before it, and changing the order changes the result.
        foreach (PassiveSkillInfo pskinfo in teamPskInfos)
        {
          if (pskinfo != null && pskinfo.hasTeamPorpertyFix)
          {
            // Each passive carries two stat entries, each with a ratio and a flat value, and both
            // are applied.
            v += RootData.CalculateBuff(v, pskinfo.property1, pskinfo.radio1, pskinfo.value1);
            v += RootData.CalculateBuff(v, pskinfo.property2, pskinfo.radio2, pskinfo.value2);
          }
        }
      }
      // 被动技能附加属性到角色自身(基础属性*附加比例+附加属性)
      if (skillPassive1Info != null && skillPassive1Info.hasPropertyFix && PassiveSkill1Unlock <= this.star)
      {
        // The role's own passives 1 to 3 count only once the star reaches each one's unlock level.
        // The star skill follows, with its own unlock level.
        v += RootData.CalculateBuff(v, skillPassive1Info.property1, skillPassive1Info.radio1, skillPassive1Info.value1);
        v += RootData.CalculateBuff(v, skillPassive1Info.property2, skillPassive1Info.radio2, skillPassive1Info.value2);
      }
      if (skillPassive2Info != null && skillPassive2Info.hasPropertyFix && PassiveSkill2Unlock <= this.star)
      {
        v += RootData.CalculateBuff(v, skillPassive2Info.property1, skillPassive2Info.radio1, skillPassive2Info.value1);
        v += RootData.CalculateBuff(v, skillPassive2Info.property2, skillPassive2Info.radio2, skillPassive2Info.value2);
      }
      if (skillPassive3Info != null && skillPassive3Info.hasPropertyFix && PassiveSkill3Unlock <= this.star)
      {
        v += RootData.CalculateBuff(v, skillPassive3Info.property1, skillPassive3Info.radio1, skillPassive3Info.value1);
        v += RootData.CalculateBuff(v, skillPassive3Info.property2, skillPassive3Info.radio2, skillPassive3Info.value2);
      }
      if (starskillInfo != null && starskillInfo.hasPropertyFix && StarSkillUnlock <= this.star)
      {
        v += RootData.CalculateBuff(v, starskillInfo.property1, starskillInfo.radio1, starskillInfo.value1);
        v += RootData.CalculateBuff(v, starskillInfo.property2, starskillInfo.radio2, starskillInfo.value2);
      }

      // 其他一些属性，基于角色
      PropValue extend = PropValue.zero;
      // Phase two collects percentage-style bonuses into extend. They are measured against v as it
      // stands after all buffs, and they are only added at the end, so none of them raises the
      // base used by the others.
      if (relation != null && relation.Count > 0)
      {
        // Self relations always apply and Active relations never change stats here. Equipment and
        // Accessory relations apply only when a worn item has the relation's item id, and they
        // apply once even if several items match. Any other relation type adds nothing.
        foreach (RoleRelation rr in relation)
        {
          // 角色身上的属性
          if (rr.relationType == RoleRelation.Type.Self)
          {
            extend += new PropValue(v, rr);
            continue;
          }
          // 主动技能影响被动技能
          if (rr.relationType == RoleRelation.Type.Active)
            continue;
          // 装备身上的属性
          if (rr.relationType == RoleRelation.Type.Equipment)
          {
            foreach (Equipment eq in equipment.Values)
              if (eq.equip_id == rr.itemid)
              {
                extend += new PropValue(v, rr);
                break;
              }
            continue;
          }
          // 饰品身上的属性
          if (rr.relationType == RoleRelation.Type.Accessory)
          {
            foreach (Accessory ac in accessory.Values)
              if (ac.accessory_id == rr.itemid)
              {
                extend += new PropValue(v, rr);
                break;
              }
            continue;
          }
        }
      }

      // Every worn accessory also adds its strengthen rate, applied against v.
      foreach (KeyValuePair<int, Accessory> pair in this.accessory)
        extend += new PropValue(v, pair.Value.GetStrengthPropRate());
      
      // 助威属性，目前助威结果要附加到5变属性上
      if (reinforceAddition != null)
        extend += new PropValue(v, reinforceAddition);

      // 角色天赋
      if (talent != null)
        foreach (TalentInfo ti in talent.talent.Values)
          extend += new PropValue(v, ti.grow, ti.talent_data.info);

      // 批判附加
      if (formmaster != null)
        extend += new PropValue(v, formmaster.GetLimitDevelopPrecent());

      // 伙伴
      if (bind_monster_info != null)
        extend += new PropValue(v, bind_monster_info.GetLimitDevelopPrecent());

      // 计算式神共鸣相关养成对属性的加成
      if (artifactProperties != null)
      {
        // Flat artifact bonuses and bonuses scaled from v are summed separately, and both go into
        // extend. Artifacts whose nation differs from the role's nation are skipped.
        PropValue substantial = new PropValue();
        PropValue relative = new PropValue();
        foreach (ArtifactProperty ap in artifactProperties)
        {
          if (desc.nation != ap.nation)
            continue;
          switch (ap.attrtype)
          {
            case dorraVan.ArtifactProperty.Attribute.Health:
              substantial.hp += ap.param1;
              break;
            case dorraVan.ArtifactProperty.Attribute.Attack:
              substantial.phyatk += ap.param1;
              substantial.magicatk += ap.param1;
              break;
            case dorraVan.ArtifactProperty.Attribute.Defend:
              substantial.phydef += ap.param1;
              substantial.magicdef += ap.param1;
              break;
            case dorraVan.ArtifactProperty.Attribute.Critical:
              substantial.criticalvalue += ap.param1;
              break;
            case dorraVan.ArtifactProperty.Attribute.CriticalResist:
              substantial.criticalres += ap.param1;
              break;
            case dorraVan.ArtifactProperty.Attribute.Penetration:
              substantial.penetration += ap.param1;
              break;
            case dorraVan.ArtifactProperty.Attribute.Block:
              substantial.block += ap.param1;
              break;
            case dorraVan.ArtifactProperty.Attribute.Lifesteal://真实传的数值是500，等于配置表的5%
              // Integer division: 500 becomes 50, and any remainder below 10 is lost.
              substantial.lifesteal += ap.param1/10;
              break;
            case dorraVan.ArtifactProperty.Attribute.AddDamage:
              // Damage increase and reduction are scaled up by ten, so a param1 of 30 adds 300.
              substantial.add_damage += ap.param1*10;
              break;
            case dorraVan.ArtifactProperty.Attribute.ReduceDamage:
              substantial.reduce_damage += ap.param1*10;
              break;
            case dorraVan.ArtifactProperty.Attribute.Health_Percent:
              // Percent types read param1 in ten-thousandths of the stat in v. For example, 500 on
              // 20000 hp adds 1000, and the cast drops any fraction.
              relative.hp += (int)(v.hp * ((float)ap.param1 / 10000));
              break;
            case dorraVan.ArtifactProperty.Attribute.Attack_Percent:
              relative.phyatk += (int)(v.phyatk * ((float)ap.param1 / 10000));
              relative.magicatk += (int)(v.magicatk * ((float)ap.param1 / 10000));
              break;
            case dorraVan.ArtifactProperty.Attribute.Defend_Percent:
              relative.phydef += (int)(v.phydef * ((float)ap.param1 / 10000));
              relative.magicdef += (int)(v.magicdef * ((float)ap.param1 / 10000));
              break;
            case dorraVan.ArtifactProperty.Attribute.Critical_Percent:
              relative.criticalvalue += (int)(v.criticalvalue * ((float)ap.param1 / 10000));
              break;
            case dorraVan.ArtifactProperty.Attribute.CriticalResist_Percent:
              relative.criticalres += (int)(v.criticalres * ((float)ap.param1 / 10000));
              break;
            case dorraVan.ArtifactProperty.Attribute.Penetration_Percent:
              relative.penetration += (int)(v.penetration * ((float)ap.param1 / 10000));
              break;
            case dorraVan.ArtifactProperty.Attribute.Block_Percent:
              relative.block += (int)(v.block * ((float)ap.param1 / 10000));
              break;
            case dorraVan.ArtifactProperty.Attribute.Lifesteal_Percent:
              relative.lifesteal += (int)(v.lifesteal * ((float)ap.param1 / 10000));//v的参数已经是动态参数要乘以10000
              break;
            case dorraVan.ArtifactProperty.Attribute.AddDamage_Percent:
              relative.add_damage += (int)(v.add_damage * ((float)ap.param1 / 10000));//v的参数已经是动态参数要乘以10000
              break;
            case dorraVan.ArtifactProperty.Attribute.ReduceDamage_Percent:
              relative.reduce_damage += (int)(v.reduce_damage * ((float)ap.param1 / 10000));//v的参数已经是动态参数要乘以10000
              break;
            default:
              break;
          }
        }
        extend += substantial;
        extend += relative;
      }
      // The holy book row's stats are used as rates against v. When no row is found, nothing is
      // added.
      var holybookAttr = GetHolyBookPrecent();
      if (holybookAttr != null)
      {
        extend += new PropValue(v, holybookAttr);
      }
      // The final stats are the phase-one total plus every phase-two bonus.
      return v + extend;
    }
    /// <summary>
    /// A card_id of 0 or below means no role is set. In that case data, titleinfo, star_extra,
    /// expinfo and starup_cost return null.
    /// </summary>
    public bool invalid
    {
      get
      {
        return this.card_id <= 0;
      }
    }
    public bool is_levelmax
    {
      get
      {
        // True at or above LevelMax.
        return this.level >= LevelMax;
      }
    }
    public bool is_starmax
    {
      get
      {
        // True at or above the role's star_max.
        return this.star >= data.star_max;
      }
    }
    /// <summary>
    /// This and the id properties below read through info, which reads data.info; on an invalid
    /// instance data is null, so they throw NullReferenceException.
    /// </summary>
    public string res
    {
      get
      {
        return info.res;
      }
    }
    public string name
    {
      get
      {
        return info.name;
      }
    }
    public int skillAttack
    {
      get
      {
        return info.skillAttack;
      }
    }
    public int skillPowerAttack
    {
      get
      {
        return info.skillPowerAttack;
      }
    }

    /// <summary>
    /// Maps to the row's skillChaseAttack field; the second chase skill maps to skillChaseAttack2.
    /// </summary>
    public int skillChaseAttack1
    {
      get
      {
        return info.skillChaseAttack;
      }
    }

    public int skillChaseAttack2
    {
      get
      {
        return info.skillChaseAttack2;
      }
    }
    public int skillPassive1
    {
      get
      {
        return info.skillPassive1;
      }
    }

    public int skillPassive2
    {
      get
      {
        return info.skillPassive2;
      }
    }

    public int skillPassive3
    {
      get
      {
        return info.skillPassive3;
      }
    }

    public int starskill
    {
      get
      {
        return info.starskill;
      }
    }

    /// <summary>
    /// An id of 0 means the slot is empty. The cached info is rebuilt when the matching skill_level
    /// entry no longer equals the cached level, so a skill upgrade is seen on the next read. The
    /// other seven skill properties work the same way with their own slot and skill_level entry.
    /// </summary>
    public SkillInfo skillAttackInfo
    {
      get
      {
        if (skillAttack == 0) return null;
        if (skillAttackInfo_ == null || skillAttackInfo_.level != skill_level.normal)
        {
          dorraVan.SkillInfo pri = RootData.GetSkillInfo(skillAttack);
          if (pri == null)
          {
            // When the id has no skill row, it is set to 0 on the row returned by info, so later
            // reads return null without another lookup.
            info.skillAttack = 0;
            return null;
          }
          skillAttackInfo_ = new SkillInfo(pri, skill_level.normal);
        }
        return skillAttackInfo_;
      }
    }
    public SkillInfo skillPowerAttackInfo
    {
      get
      {
        if (skillPowerAttack == 0) return null;
        if (skillPowerAttackInfo_ == null || skillPowerAttackInfo_.level != skill_level.power)
        {
          dorraVan.SkillInfo pri = RootData.GetSkillInfo(skillPowerAttack);
          if (pri == null)
          {
            info.skillPowerAttack = 0;
            return null;
          }
          skillPowerAttackInfo_ = new SkillInfo(pri, skill_level.power);
        }
        return skillPowerAttackInfo_;
      }
    }
    public SkillInfo skillChaseAttack1Info
    {
      get
      {
        if (skillChaseAttack1 == 0) return null;
        if (skillChaseAttack1Info_ == null || skillChaseAttack1Info_.level != skill_level.chase1)
        {
          dorraVan.SkillInfo pri = RootData.GetSkillInfo(skillChaseAttack1);
          if (pri == null)
          {
            info.skillChaseAttack = 0;
            return null;
          }
          skillChaseAttack1Info_ = new SkillInfo(pri, skill_level.chase1);
        }
        return skillChaseAttack1Info_;
      }
    }
    public SkillInfo skillChaseAttack2Info
    {
      get
      {
        if (skillChaseAttack2 == 0) return null;
        if (skillChaseAttack2Info_ == null || skillChaseAttack2Info_.level != skill_level.chase2)
        {
          dorraVan.SkillInfo pri = RootData.GetSkillInfo(skillChaseAttack2);
          if (pri == null)
          {
            info.skillChaseAttack2 = 0;
            return null;
          }
          skillChaseAttack2Info_ = new SkillInfo(pri, skill_level.chase2);
        }
        return skillChaseAttack2Info_;
      }
    }
    public PassiveSkillInfo skillPassive1Info
    {
      get
      {
        if (skillPassive1 == 0) return null;
        if (skillPassive1Info_ == null || skillPassive1Info_.level != skill_level.passive1)
        {
          dorraVan.PassiveSkillInfo pri = RootData.GetPassiveSkillInfo(skillPassive1);
          if (pri == null)
          {
            info.skillPassive1 = 0;
            return null;
          }
          skillPassive1Info_ = new PassiveSkillInfo(pri, skill_level.passive1);
        }
        return skillPassive1Info_;
      }
    }
    public PassiveSkillInfo skillPassive2Info
    {
      get
      {
        if (skillPassive2 == 0) return null;
        if (skillPassive2Info_ == null || skillPassive2Info_.level != skill_level.passive2)
        {
          dorraVan.PassiveSkillInfo pri = RootData.GetPassiveSkillInfo(skillPassive2);
          if (pri == null)
          {
            info.skillPassive2 = 0;
            return null;
          }
          skillPassive2Info_ = new PassiveSkillInfo(pri, skill_level.passive2);
        }
        return skillPassive2Info_;
      }
    }
    public PassiveSkillInfo skillPassive3Info
    {
      get
      {
        if (skillPassive3 == 0) return null;
        if (skillPassive3Info_ == null || skillPassive3Info_.level != skill_level.passive3)
        {
          dorraVan.PassiveSkillInfo pri = RootData.GetPassiveSkillInfo(skillPassive3);
          if (pri == null)
          {
            info.skillPassive3 = 0;
            return null;
          }
          skillPassive3Info_ = new PassiveSkillInfo(pri, skill_level.passive3);
        }
        return skillPassive3Info_;
      }
    }
    public PassiveSkillInfo starskillInfo
    {
      get
      {
        if (starskill == 0) return null;
        if (starskillInfo_ == null || starskillInfo_.level != skill_level.starskill)
        {
          dorraVan.PassiveSkillInfo pri = RootData.GetPassiveSkillInfo(starskill);
          if (pri == null)
          {
            info.starskill = 0;
            return null;
          }
          starskillInfo_ = new PassiveSkillInfo(pri, skill_level.starskill);
        }
        return starskillInfo_;
      }
    }
    /// <summary>
    /// The eight skill slots are listed in the same order as the skill properties above.
    /// </summary>
    public enum DollSkillType
    {
      Skill_Attack,
      Skill_Power_Attack,
      Skill_Chase_Attack1,
      Skill_Chase_Attack2,
      Skill_Passive1,
      Skill_Passive2,
      Skill_Passive3,
      Skill_Star
    }


    private SkillInfo skillAttackInfo_;
    private SkillInfo skillPowerAttackInfo_;
    private SkillInfo skillChaseAttack1Info_;
    private SkillInfo skillChaseAttack2Info_;
    private PassiveSkillInfo skillPassive1Info_;
    private PassiveSkillInfo skillPassive2Info_;
    private PassiveSkillInfo skillPassive3Info_;
    private PassiveSkillInfo starskillInfo_;
    private RoleData data_;
    public RoleData data
    {
      get
      {
        // data is looked up again whenever card_id no longer matches the cached role.
        if (invalid) return null;
        if (data_ == null || data_.info.id != card_id)
          data_ = RootData.GetRoleData(card_id);
        return data_;
      }
    }

    /// <summary>
    /// Throws NullReferenceException when data is null, as on an invalid instance; desc below reads
    /// data the same way.
    /// </summary>
    public RoleInfo info
    {
      get
      {
        return data.info;
      }
    }
    public RoleDesc desc
    {
      get
      {
        return data.desc;
      }
    }

    private RoleTitle titleinfo_;
    /// <summary>
    /// Reloaded whenever title no longer matches the id of the cached row.
    /// </summary>
    public RoleTitle titleinfo
    {
      get
      {
        if (invalid) return null;
        if (titleinfo_ == null || titleinfo_.id != title)
          titleinfo_ = RootData.GetRoleTitle(title);
        return titleinfo_;
      }
    }
    
    private RoleStarExtra star_extra_;
    public RoleStarExtra star_extra
    {
      get
      {
        if (invalid) return null;
        // The star row is reloaded whenever star or card_id changes.
        if (star_extra_ == null || star != star_extra_.star || card_id != star_extra_.id)
          star_extra_ = data.GetStar(star);
        return star_extra_;
      }
    }

    public EquipSmithingAddition smithing_addition
    {
      get
      {
        // The set tier is the lowest tier over all worn pieces. It starts from 100 and is lowered
        // by each piece's weapon value.
        int count = 0;
        int min = 100;
        int weapon = 0, attack = 0;
        foreach (Equipment equip in this.equipment.Values)
        {
          count++;
          RootData.GetEquipSmiAdditionLevel(equip.smithing, ref weapon, ref attack);
          min = min < weapon ? min : weapon;
          // The loop stops early once the minimum reaches 0 or below, so count can stay under 4
          // even when four or more pieces are worn.
          if (min <= 0) break;
        }
        // Fewer than four counted pieces, or a negative minimum, gives no bonus. Example: tiers 3,
        // 5, 2 and 4 give a minimum of 2 with a count of 4, so the tier-2 row is loaded; a 0 on
        // the second piece stops the loop at count 2 and returns null.
        if (min < 0 || count < 4)
          return null;
        if (smithing_addition_ == null ||
          smithing_addition_.lev != min)
          smithing_addition_ = RootData.GetEquipSmithingAddition(min);
        return smithing_addition_;
      }
    }

    private EquipSmithingAddition smithing_addition_;

    /// <summary>
    /// Same rule as smithing_addition, using each piece's strengthen value: at least four counted
    /// pieces, and the lowest tier wins.
    /// </summary>
    public EquipStrengthAddition equip_strength_addition
    {
      get
      {
        int count = 0;
        int min = 100;
        int weapon = 0, attack = 0;
        foreach (Equipment equip in this.equipment.Values)
        {
          count++;
          RootData.GetEquipStrAdditionLevel(equip.strengthen, ref weapon, ref attack);
          min = min < weapon ? min : weapon;
          if (min <= 0) break;
        }
        if (min < 0 || count < 4)
          return null;
        if (equip_strength_addition_ == null ||
          equip_strength_addition_.lev != min)
          equip_strength_addition_ = RootData.GetEquipStrengthAddition(min);
        return equip_strength_addition_;
      }
    }

    private EquipStrengthAddition equip_strength_addition_;

    public AccSmithingAddition acc_smithing_addition
    {
      get
      {
        int count = 0;
        int min = 100;
        int weapon = 0, attack = 0;
        foreach (Accessory accessory in this.accessory.Values)
        {
          count++;
          RootData.GetAccSmiAdditionLevel(accessory.smithing, ref weapon, ref attack);
          min = min < weapon ? min : weapon;
          if (min <= 0) break;
        }
        // Accessory sets need only two counted accessories rather than four. The lowest tier still
        // sets the row.
        if (min < 0 || count < 2)
          return null;
        if (acc_smithing_addition_ == null ||
          acc_smithing_addition_.lev != min)
          acc_smithing_addition_ = RootData.GetAccSmithingAddition(min);
        return acc_smithing_addition_;
      }
    }

    private AccSmithingAddition acc_smithing_addition_;

    public AccStrengthAddition acc_strength_addition
    {
      get
      {
        int count = 0;
        int min = 100;
        int weapon = 0, attack = 0;
        foreach (Accessory accessory in this.accessory.Values)
        {
          count++;
          RootData.GetAccStrAdditionLevel(accessory.strengthen, ref weapon, ref attack);
          min = min < weapon ? min : weapon;
          if (min <= 0) break;
        }
        if (min < 0 || count < 2)
          return null;
        if (acc_strength_addition_ == null ||
          acc_strength_addition_.lev != min)
          acc_strength_addition_ = RootData.GetAccStrengthAddition(min);
        return acc_strength_addition_;
      }
    }
    private AccStrengthAddition acc_strength_addition_;

    private ExperienceInfo expinfo_;
    public ExperienceInfo expinfo
    {
      get
      {
        if (this.invalid)
          return null;
        // Keyed by level, so after AddExperience raises level the next read loads the row for the
        // new level.
        if (expinfo_ == null || expinfo_.lev != this.level)
          expinfo_ = RootData.GetExperienceInfo(this.level);
        return expinfo_;
      }
    }

    private CostInfo starup_cost_;
    public CostInfo starup_cost
    {
      get
      {
        if (this.invalid)
          return null;
        // Reloaded when the star row's starupcost id changes, which happens after star changes.
        if (starup_cost_ == null ||
          starup_cost_.id != this.star_extra.starupcost)
          starup_cost_ = RootData.GetCostInfo(star_extra.starupcost);
        return starup_cost_;
      }
    }

    public delegate HorseInfo GetHorseInfo(int index);
    public GetHorseInfo get_horse_info_func_;
    private HorseInfo horse_info_;
    public HorseInfo horse_info
    {
      get
      {
        // A horse value of 0 means no horse, and the cache is cleared.
        if (_horse == 0)
        {
          horse_info_ = null;
          return null;
        }
        // The cache is reused only while its index matches the horse value.
        if (horse_info_ != null && horse_info_.index == _horse)
          return horse_info_;
        if (get_horse_info_func_ != null)
          horse_info_ = get_horse_info_func_(_horse);
        // If the lookup finds no horse, the horse field is set to 0, and the next Write sends 0.
        if (horse_info_ == null)
          _horse = 0;
        return horse_info_;
      }
    }

    private int unlock_level_ = -1;
    public int unlock_level
    {
        get
        {
            // Computed once per instance from the DollUnlock map, using the card_id at the first
            // read. Roles missing from the map get 0.
            if (unlock_level_ < 0 && !DollUnlock.TryGetValue(card_id, out unlock_level_))
            {
                unlock_level_ = 0;
            }
            return unlock_level_;
        }
    }
    private HolyBookAttributesInfo holy_book_attr_info_;
    public HolyBookAttributesInfo holy_book_attr_info
    {
      get
      {
        // When no row exists for the new holybooklevel, the last row found is kept, so the
        // returned row's level can differ from holybooklevel.
        if (holy_book_attr_info_ == null || holy_book_attr_info_.holybooklevel != holybooklevel)
        {
          HolyBookAttributesInfo info = RootData.GetHolyBookAttributesInfo(holybooklevel);
          if (info != null)
            holy_book_attr_info_ = info;
        }
        return holy_book_attr_info_;
      }
    }
    /// <summary>
    /// Copies nine stats from the holy book row as rates. Returns null when there is no row.
    /// </summary>
    private PropValue GetHolyBookPrecent()
    {
      if (holy_book_attr_info == null)
        return null;
      return new PropValue(){
          hp = holy_book_attr_info.hp,
          phyatk = holy_book_attr_info.phy,
          magicatk = holy_book_attr_info.magic,
          phydef = holy_book_attr_info.defPhy,
          magicdef = holy_book_attr_info.defMagic,
          criticalvalue = holy_book_attr_info.critValue,
          criticalres = holy_book_attr_info.critRes,
          penetration = holy_book_attr_info.penetration,
          block = holy_book_attr_info.block,
      };
    }
    public bool IsHolyBookMaxLevel()
    {
      // The top level is the number of holy book rows minus one; for example, 11 rows make level
      // 10 the top. This reads the cached row's level and throws NullReferenceException if no row
      // has been found.
      if (RootData.root_info_.holyBookAttributes.Count - 1 <= holy_book_attr_info.holybooklevel)
      {
        return true;
      }
      return false;
    }
    public bool AddHolyBookExp(int item_count, int rate)
    {
      bool lvl_up = false;
      // Integer math: 7 items at rate 150 give 1050 / 100 = 10 points.
      int add_value = item_count * rate / 100;
      int lvl_max = RootData.root_info_.holyBookAttributes.Count - 1;
      holybookexp.count += add_value;
      // Works like AddExperience. Each pass spends the current row's readingvalue and moves to
      // that row's level plus 1, stopping at the top level or when the points fall short.
      while (holybooklevel < lvl_max &&
             holy_book_attr_info != null && holybookexp.count >= holy_book_attr_info.readingvalue)
      {
        holybookexp.count -= holy_book_attr_info.readingvalue;
        holybooklevel = holy_book_attr_info.holybooklevel + 1;
        lvl_up = true;
      }
      // With no row the points drop to 0. At the top level they are capped at the row's
      // readingvalue. The return value is true when at least one level was gained.
      if (holy_book_attr_info == null)
        holybookexp.count = 0;
      else if(holybooklevel >= lvl_max && holybookexp.count > holy_book_attr_info.readingvalue)
        holybookexp.count = holy_book_attr_info.readingvalue;
      return lvl_up;
    }
    public void HolyBookLevelUp()
    {
      // Moves straight to the next level and clears the points, without checking the top level or
      // the points held.
      holybookexp.count = 0;
      holybooklevel = holy_book_attr_info.holybooklevel + 1;
    }

    public void HolyBookExpReset()
    {
      // Daily reset: once the stored time has passed, the count goes back to 0 and the next reset
      // is set for tomorrow.
      if (holybookexp.timestamp < RootData.CurrentSecond)
      {
        holybookexp.count = 0;
        holybookexp.timestamp = RootData.TomorrowSecond;
      }
    }

    /// <summary>
    /// Reads fields until Stop. Unknown ids, and known ids sent with an unexpected wire type, are
    /// skipped, and fields missing from the stream keep their current values. Values are stored as
    /// sent, with no clamping against LevelMax or star limits.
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
              card_id = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32) {
              star = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.I32) {
              level = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32) {
              exp = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32) {
              title = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32) {
              bind_monster = iprot.ReadI32();
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.List) {
              {
                // The list is replaced rather than appended to.
                titlelist = new List<int>();
                TList _list0 = iprot.ReadListBegin();
                for( int _i1 = 0; _i1 < _list0.Count; ++_i1)
                {
                  int _elem2;
                  _elem2 = iprot.ReadI32();
                  titlelist.Add(_elem2);
                }
                iprot.ReadListEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.Struct) {
              if (skill_level == null)
                skill_level = new SkillLevel();
              skill_level.Read(iprot);
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.Map) {
              // Entries are merged into the existing map, and an Equipment already stored under a
              // key is reused and refilled in place.
              if (_equipment  == null)
                _equipment  = new Dictionary<int, Equipment>();
              {
                TMap _map3 = iprot.ReadMapBegin();
                for( int _i4 = 0; _i4 < _map3.Count; ++_i4)
                {
                  int key5;
                  Equipment val6;
                  key5 = iprot.ReadI32();
                  _equipment .TryGetValue(key5, out val6);
                  if (val6 == null)
                    val6 = new Equipment();
                  val6.Read(iprot);
                  _equipment [key5] = val6;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.Map) {
              if (_equips_suit_dic  == null)
                _equips_suit_dic  = new Dictionary<int, int>();
              {
                TMap _map3 = iprot.ReadMapBegin();
                for( int _i4 = 0; _i4 < _map3.Count; ++_i4)
                {
                  int key5;
                  int val6;
                  key5 = iprot.ReadI32();
                  // The lookup result is overwritten by the value read on the next line, so each
                  // key simply takes the streamed value.
                  _equips_suit_dic .TryGetValue(key5, out val6);
                  val6 = iprot.ReadI32();
                  _equips_suit_dic [key5] = val6;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.Map) {
              // Goes through the accessory property, so the existing map is reused and existing
              // Accessory objects are refilled as with equipment.
              if (accessory == null)
                accessory = new Dictionary<int, Accessory>();
              {
                TMap _map7 = iprot.ReadMapBegin();
                for( int _i8 = 0; _i8 < _map7.Count; ++_i8)
                {
                  int key9;
                  Accessory val10;
                  key9 = iprot.ReadI32();
                  accessory.TryGetValue(key9, out val10);
                  if (val10 == null)
                    val10 = new Accessory();
                  val10.Read(iprot);
                  accessory[key9] = val10;
                }
                iprot.ReadMapEnd();
              }
            } else { 
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32) {
              horse = iprot.ReadI32();
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32) {
              holybooklevel = iprot.ReadI32();
            } else {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.Struct) {
              if (holybookexp == null)
                holybookexp = new DayItem();
              holybookexp.Read(iprot);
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
    /// Scalar fields are always written. The list, maps and structs are written only when they are
    /// non-null. Map entries follow the dictionary's enumeration order.
    /// </summary>
    public override void Write(TProtocol oprot) {
      TStruct struc = new TStruct("DollInfo");
      oprot.WriteStructBegin(struc);
      TField field = new TField();
      field.Name = "card_id";
      field.Type = TType.I32;
      field.ID = 1;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(card_id);
      oprot.WriteFieldEnd();
      field.Name = "star";
      field.Type = TType.I32;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(star);
      oprot.WriteFieldEnd();
      field.Name = "level";
      field.Type = TType.I32;
      field.ID = 3;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      field.Name = "exp";
      field.Type = TType.I32;
      field.ID = 4;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(exp);
      oprot.WriteFieldEnd();
      field.Name = "title";
      field.Type = TType.I32;
      field.ID = 5;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(title);
      oprot.WriteFieldEnd();
      field.Name = "bind_monster";
      field.Type = TType.I32;
      field.ID = 6;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(bind_monster);
      oprot.WriteFieldEnd();
      // A null titlelist is left out of the stream entirely, so a reader keeps whatever list it
      // already had.
      if (titlelist != null) {
        field.Name = "titlelist";
        field.Type = TType.List;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteListBegin(new TList(TType.I32, titlelist.Count));
          foreach (int _iter11 in titlelist)
          {
            oprot.WriteI32(_iter11);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (skill_level != null) {
        field.Name = "skill_level";
        field.Type = TType.Struct;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        skill_level.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (_equipment != null) {
        field.Name = "equipment";
        field.Type = TType.Map;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, _equipment.Count));
          // Each key is written followed by its Equipment struct; accessories are written the same
          // way under field 11.
          foreach (int _iter12 in _equipment.Keys)
          {
            oprot.WriteI32(_iter12);
            _equipment[_iter12].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (_equips_suit_dic != null) {
        field.Name = "equips_suit_dic";
        field.Type = TType.Map;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, _equips_suit_dic.Count));
          foreach (int _iter13 in _equips_suit_dic.Keys)
          {
            oprot.WriteI32(_iter13);
            oprot.WriteI32(_equips_suit_dic[_iter13]);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (accessory != null) {
        field.Name = "accessory";
        field.Type = TType.Map;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        {
          oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, accessory.Count));
          foreach (int _iter14 in accessory.Keys)
          {
            oprot.WriteI32(_iter14);
            accessory[_iter14].Write(oprot);
          }
          oprot.WriteMapEnd();
        }
        oprot.WriteFieldEnd();
      }
      field.Name = "horse";
      field.Type = TType.I32;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(horse);
      oprot.WriteFieldEnd();
      field.Name = "holybooklevel";
      field.Type = TType.I32;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      oprot.WriteI32(holybooklevel);
      oprot.WriteFieldEnd();
      if (holybookexp != null) {
        field.Name = "holybookexp";
        field.Type = TType.Struct;
        field.ID = 14;
        oprot.WriteFieldBegin(field);
        holybookexp.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // The Stop marker ends the struct, which is what ends the field loop in Read.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }
}
