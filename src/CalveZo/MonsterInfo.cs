/*
 * Defines Thrift-serializable game records. MonsterInfo holds a monster's id, level and stat
 * blocks, plus passive-skill slots keyed by integer id. It keeps two running totals:
 * passvie_develop for flat bonuses and passvie_develop_percent for percentage bonuses.
 * AddPassvieSkill raises these totals and RemovePassvieSkill lowers them, so they follow
 * passvie_skill_map as long as skills change through these methods. Replacement candidates wait in
 * replace_passvie_skill_map until SaveReplace swaps one in. Stat caps and static monster data come
 * from dorraVan.RootData lookups; the notification classes only carry messages, a version or
 * timing integers, and each class's Read and Write mirror each other by field ID.
 */
namespace CalveZo
{
  using System;
  using System.Collections.Generic;
  using Thrift;
  using Thrift.Collections;
  using Thrift.Protocol;
  using Thrift.Transport;
  using Dalrilin.Protocol;

  /// <summary>
  /// The TDataMember numbers on the properties match the field IDs that Read and Write use. ID 7 is
  /// declared after ID 8, which has no effect because fields are matched by ID, not position.
  /// </summary>
  public class MonsterInfo : TBase
  {
    private int _monsterid;
    private int _level;
    /// <summary>
    /// The develop setter copies into this object instead of replacing it. A reference to develop
    /// taken earlier therefore still sees later assignments.
    /// </summary>
    private PropValueSP _develop = new PropValueSP();
    private PropValueSP _next_develop = new PropValueSP();
    private Dictionary<int, MonsterPassvieSkillInfo> _passvie_skill_map = new Dictionary<int, MonsterPassvieSkillInfo>();
    /// <summary>
    /// Flat passive-skill totals: AddPassvieSkill adds to them, RemovePassvieSkill subtracts from
    /// them, and GetLimitDevelop folds them into the capped stats.
    /// </summary>
    private PropValueSP _passvie_develop = new PropValueSP();
    /// <summary>
    /// Pending replacement skills, keyed by the same slot ids as passvie_skill_map. SaveReplace
    /// applies one of them and then empties the whole map.
    /// </summary>
    private Dictionary<int, MonsterPassvieSkillInfo> _replace_passvie_skill_map = new Dictionary<int, MonsterPassvieSkillInfo>();
    /// <summary>
    /// Totals for skills whose is_percent is non-zero; GetLimitDevelopPrecent returns a copy of
    /// them with no cap.
    /// </summary>
    private PropValueSP _passvie_develop_percent = new PropValueSP();

    [TDataMember(1)]
    public int monsterid
    {
      get
      {
        return _monsterid;
      }
      set
      {
        _monsterid = value;
      }
    }

    [TDataMember(2)]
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

    [TDataMember(3)]
    public PropValueSP develop
    {
      get
      {
        return _develop;
      }
      set
      {//当有属性小于0时强制为0
        // Only hp, both attacks and both defences are copied, each floored at 0. For example,
        // value.hp of -12 stores 0. Every other stat in _develop keeps its previous value.
        _develop.hp = value.hp >= 0 ? value.hp : 0;
        _develop.phyatk = value.phyatk >= 0 ? value.phyatk : 0;
        _develop.magicatk = value.magicatk >= 0 ? value.magicatk : 0;
        _develop.phydef = value.phydef >= 0 ? value.phydef : 0;
        _develop.magicdef = value.magicdef >= 0 ? value.magicdef : 0;
      }
    }

    [TDataMember(4)]
    public PropValueSP next_develop
    {
      get
      {
        return _next_develop;
      }
      set
      {
        _next_develop = value;
      }
    }

    [TDataMember(5)]
    public Dictionary<int, MonsterPassvieSkillInfo> passvie_skill_map
    {
      get
      {
        return _passvie_skill_map;
      }
      set
      {
        _passvie_skill_map = value;
      }
    }

    [TDataMember(6)]
    public PropValueSP passvie_develop
    {
      get
      {
        return _passvie_develop;
      }
      set
      {
        _passvie_develop = value;
      }
    }

    [TDataMember(8)]
    public Dictionary<int, MonsterPassvieSkillInfo> replace_passvie_skill_map
    {
      get
      {
        return _replace_passvie_skill_map;
      }
      set
      {
        _replace_passvie_skill_map = value;
      }
    }

    [TDataMember(7)]
    public PropValueSP passvie_develop_percent
    {
      get
      {
        return _passvie_develop_percent;
      }
      set
      {
        _passvie_develop_percent = value;
      }
    }
        
    /// <summary>
    /// Takes a skill's bonus back out of the flat or percent total. The entry itself stays in
    /// passvie_skill_map. An unknown id, a null entry or monster_staticId &lt;= 0 changes nothing,
    /// including _pre_refresh.
    /// </summary>
    public void RemovePassvieSkill(int id)
    {
      MonsterPassvieSkillInfo monsterPassvieSkillInfo;
      if (passvie_skill_map.TryGetValue(id, out monsterPassvieSkillInfo) == false)
      {
        return;
      }

      if (monsterPassvieSkillInfo != null && monsterPassvieSkillInfo.monster_staticId > 0)
      {
        // The next AddPassvieSkill(id, string) call stores this as the new entry's
        // refresh_by_diamond. SaveReplace depends on calling Remove before Add, so the replacement
        // carries over the old slot's value.
        _pre_refresh = monsterPassvieSkillInfo.refresh_by_diamond;
        dorraVan.MonsterPassvieSkill.Type type = (dorraVan.MonsterPassvieSkill.Type)monsterPassvieSkillInfo.skill_type;

        int value = monsterPassvieSkillInfo.add_value;

        int is_percent = monsterPassvieSkillInfo.is_percent;

        PropValueSP pvsp = null;

        // is_percent 0 selects the flat total; any other value, negatives included, selects the
        // percent total. AddPassvieSkill uses the same rule, so a skill is removed from the total
        // it was added to.
        if (is_percent == 0)
        {
          pvsp = passvie_develop;
        }
        else
        {
          pvsp = passvie_develop_percent;
        }

        // Skill types without a case leave both totals unchanged, matching AddPassvieSkill.
        switch (type)
        {
          case dorraVan.MonsterPassvieSkill.Type.Health:
            // Each subtraction is capped at the current total, so a non-negative total never drops
            // below zero. With hp 30 and value 50, 30 is subtracted and 0 remains; with hp 80, 30
            // remains.
            pvsp.hp -= pvsp.hp >= value ? value : pvsp.hp;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Phy:
            // Phy skills count toward both physical and magic attack, as they do when added.
            pvsp.phyatk -= pvsp.phyatk >= value ? value : pvsp.phyatk;
            pvsp.magicatk -= pvsp.magicatk >= value ? value : pvsp.magicatk;
            break;

          case dorraVan.MonsterPassvieSkill.Type.PhyDef:
            pvsp.phydef -= pvsp.phydef >= value ? value : pvsp.phydef;
            break;

          case dorraVan.MonsterPassvieSkill.Type.MagicDef:
            pvsp.magicdef -= pvsp.magicdef >= value ? value : pvsp.magicdef;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Penetration:
            pvsp.penetration -= pvsp.penetration >= value ? value : pvsp.penetration;
            break;

          case dorraVan.MonsterPassvieSkill.Type.CritValue:
            pvsp.criticalvalue -= pvsp.criticalvalue >= value ? value : pvsp.criticalvalue;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Add_damage:
            pvsp.add_damage -= pvsp.add_damage >= value ? value : pvsp.add_damage;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Reduce_damage:
            pvsp.reduce_damage -= pvsp.reduce_damage >= value ? value : pvsp.reduce_damage;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Energy:
            pvsp.energy -= pvsp.energy >= value ? value : pvsp.energy;
            break;

          case dorraVan.MonsterPassvieSkill.Type.LifeSteal:
            pvsp.lifesteal -= pvsp.lifesteal >= value ? value : pvsp.lifesteal;
            break;

        }
      }
    }

    /// <summary>
    /// Applies the pending replacement for a slot. It subtracts the old skill's bonus, rebuilds the
    /// new skill from a comma string, adds its bonus, and returns that string.
    /// </summary>
    public string SaveReplace(int passiveskill_id)
    {
      MonsterPassvieSkillInfo monsterPassvieSkillInfo_new = null;
      bool flag = replace_passvie_skill_map.TryGetValue(passiveskill_id, out monsterPassvieSkillInfo_new);

      if (flag)
      {
        RemovePassvieSkill(passiveskill_id);
        // The string uses the five-field layout AddPassvieSkill parses: quality_id, skill_type,
        // is_percent, add_value, monster_staticId. Quality 3, type 2, flat, value 50 and static id
        // 7 give 3,2,0,50,7.
        string msg = monsterPassvieSkillInfo_new.quality_id + "," + monsterPassvieSkillInfo_new.skill_type + "," + monsterPassvieSkillInfo_new.is_percent + "," + monsterPassvieSkillInfo_new.add_value + "," + monsterPassvieSkillInfo_new.monster_staticId;

        AddPassvieSkill(passiveskill_id, msg);

        // Every pending candidate is discarded, not only the one for this slot.
        replace_passvie_skill_map.Clear();

        return msg;
      }

      // An empty string means there was no candidate for this id; in that case no state changes.
      return string.Empty;
    }

    /// <summary>
    /// Builds a replacement candidate without touching passvie_skill_map or the totals. The ratio
    /// argument becomes add_value and rateId becomes monster_staticId.
    /// </summary>
    public MonsterPassvieSkillInfo AddReplacePassvieSkill(int id, int quality_id, int skill_type, int is_percent, int ratio, int rateId)
    {

      MonsterPassvieSkillInfo monsterPassvieSkillInfo = new MonsterPassvieSkillInfo();
      monsterPassvieSkillInfo.quality_id = quality_id;
      monsterPassvieSkillInfo.skill_type = skill_type;
      monsterPassvieSkillInfo.is_percent = is_percent;
      monsterPassvieSkillInfo.add_value = ratio;
      monsterPassvieSkillInfo.monster_staticId = rateId;
      // The id must already be in passvie_skill_map; otherwise the Dictionary indexer throws
      // KeyNotFoundException before anything is stored.
      monsterPassvieSkillInfo.refresh_by_diamond = passvie_skill_map[id].refresh_by_diamond;

      // Overwrites any earlier candidate for the same id.
      replace_passvie_skill_map[id] = monsterPassvieSkillInfo;
      return monsterPassvieSkillInfo;
    }

    /// <summary>
    /// Stores a default entry, replacing any existing one, and adjusts no totals. A default entry's
    /// monster_staticId is 0, so RemovePassvieSkill later ignores it.
    /// </summary>
    public void AddPassvieSkill(int id)
    {
      passvie_skill_map[id] = new MonsterPassvieSkillInfo();
    }

    public void AddPassvieSkill(int id, string skillStr)
    {
      string[] strArray = skillStr.Split(new char[] { ',' });
      // A string that splits into any count other than five is ignored. A non-numeric part makes
      // Convert.ToInt32 throw before the map or the totals change.
      if (strArray.Length == 5)
      {
        int value = System.Convert.ToInt32(strArray[3]);
        int is_percent = System.Convert.ToInt32(strArray[2]);

        // Replaces any existing entry for id without subtracting its bonus, so that bonus stays in
        // the totals unless RemovePassvieSkill ran first, as it does in SaveReplace.
        // refresh_by_diamond comes from _pre_refresh, whatever the most recent qualifying
        // RemovePassvieSkill stored there.
        passvie_skill_map[id] = new MonsterPassvieSkillInfo() { quality_id = System.Convert.ToInt32(strArray[0]), skill_type = System.Convert.ToInt32(strArray[1]), is_percent = is_percent, add_value = value, monster_staticId = System.Convert.ToInt32(strArray[4]), refresh_by_diamond = _pre_refresh };
        dorraVan.MonsterPassvieSkill.Type type = (dorraVan.MonsterPassvieSkill.Type)System.Convert.ToInt32(strArray[1]);
        PropValueSP pvsp = null;

        if (is_percent == 0)
        {
          pvsp = passvie_develop;
        }
        else
        {
          pvsp = passvie_develop_percent;
        }

        switch (type)
        {
          case dorraVan.MonsterPassvieSkill.Type.Health:
            pvsp.hp += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Phy:
            pvsp.phyatk += value;
            pvsp.magicatk += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.PhyDef:
            pvsp.phydef += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.MagicDef:
            pvsp.magicdef += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Penetration:
            pvsp.penetration += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.CritValue:
            pvsp.criticalvalue += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Add_damage:
            pvsp.add_damage += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Reduce_damage:
            pvsp.reduce_damage += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.Energy:
            pvsp.energy += value;
            break;

          case dorraVan.MonsterPassvieSkill.Type.LifeSteal:
            pvsp.lifesteal += value;
            break;

        }
      }
    }

    /// <summary>
    /// A slot counts as open when its entry has a positive monster_staticId. For an entry with no
    /// static id, the slot opens by level, using the monster's four unlock levels. Ids not in
    /// passvie_skill_map return false.
    /// </summary>
    public bool IsHasPassvieSkill(int id)
    {
      bool enable = false;

      MonsterPassvieSkillInfo monsterPassvieSkillInfo = null;
      if (passvie_skill_map.TryGetValue(id, out monsterPassvieSkillInfo) == true)
      {
        if (monsterPassvieSkillInfo.monster_staticId <= 0)
        {
          int firstLevel = 0;
          int secondLevel = 0;
          dorraVan.Monster monster_static = dorraVan.RootData.GetMonster(monsterid);//获取怪物静态数据
          // The level gate needs exactly four unlock levels. A missing monster or a different
          // count leaves the slot closed.
          if (monster_static != null && monster_static.openLevelList.Count == 4)
          {
						if (level >= monster_static.openlevel4)
						{
							return true;
						}
						List<int> openLevelList = monster_static.openLevelList;
						// Walks consecutive bands of openLevelList: [0, L0), [L0, L1), [L1, L2)
						// and [L2, L3). With levels 10, 20, 30, 40 and level 25, the bands for i =
						// 0 and 1 miss, and i = 2, [20, 30), matches. A negative level matches no
						// band, so the result stays false.
						for (int i = 0; i < openLevelList.Count; i++)
						{
							firstLevel = secondLevel;
							secondLevel = openLevelList[i];
							if (level >= firstLevel && level < secondLevel)
							{
								// Band i opens ids below i + 1. In band i = 2, ids 0, 1 and 2 are
								// enabled and id 3 is not.
								if (id >= i + 1)
								{
									break;
								}
								enable = true;
								break;
							}
						}
					}
        }
				else
				{
					enable = true;
				}
			}
      return enable;
    }

    /// <summary>
    /// 通过上限的属性更新基础属性
    /// </summary>
    /// <param name="level"></param>
    public void SetDevelop(int level)
    {
      // The level parameter hides the level property, so the cap row is chosen by the argument,
      // not the stored level. If no row exists for that level, nothing changes and next_develop is
      // kept.
      dorraVan.MonsterDevelopLimit monsterDevelopLimit = dorraVan.RootData.GetMonsterDevelopLimit(level);
      if (monsterDevelopLimit != null)
      {
        PropValueSP pvsp = new PropValueSP();
        pvsp.Set(develop);
        pvsp.Add(next_develop);

        PropValueSP value = new PropValueSP();
        // Seven stats are capped by the row and then floored at 0. For example, hp 80 plus a
        // next_develop hp of 40 against an hp cap of 100 gives 100, while a combined hp of -5
        // gives 0.
        value.hp = Math.Max(Math.Min(pvsp.hp, monsterDevelopLimit.hp), 0);
        value.phyatk = Math.Max(Math.Min(pvsp.phyatk, monsterDevelopLimit.phy), 0);
        value.magicatk = Math.Max(Math.Min(pvsp.magicatk, monsterDevelopLimit.magic), 0);
        value.phydef = Math.Max(Math.Min(pvsp.phydef, monsterDevelopLimit.defPhy), 0);
        value.magicdef = Math.Max(Math.Min(pvsp.magicdef, monsterDevelopLimit.defMagic), 0);
        value.criticalvalue = Math.Max(Math.Min(pvsp.criticalvalue, monsterDevelopLimit.critValue), 0);
        value.criticalres = Math.Max(Math.Min(pvsp.criticalres, monsterDevelopLimit.critRes), 0);
        // The row has no caps for these five stats, so they are only floored at 0.
        value.lifesteal = Math.Max(pvsp.lifesteal, 0);
        value.energy = Math.Max(pvsp.energy, 0);
        value.add_damage = Math.Max(pvsp.add_damage, 0);
        value.reduce_damage = Math.Max(pvsp.reduce_damage, 0);
        value.penetration = Math.Max(pvsp.penetration, 0);

        // Writes through develop.Set on the existing object, not through the develop setter, so
        // the setter's five-stat copy does not restrict what is stored.
        develop.Set(value);
        // next_develop is reset only after its contribution has been written into develop, and
        // only when a cap row exists.
        next_develop.Reset();
      }
    }

    /// <summary>
    /// 获取在基础属性限制范围内的当前属性值
    /// </summary>
    public PropValueSP GetLimitDevelop(int level)
    {
      // Returns a new object and changes no state. Flat passive bonuses are included;
      // passvie_develop_percent is not.
      PropValueSP pvsp = new PropValueSP();
      pvsp.Set(develop);
      pvsp.Add(passvie_develop);

      dorraVan.MonsterDevelopLimit monsterDevelopLimit = dorraVan.RootData.GetMonsterDevelopLimit(level);
      if (monsterDevelopLimit != null)
      {
        PropValueSP value = new PropValueSP();
        value.hp = Math.Max(Math.Min(pvsp.hp, monsterDevelopLimit.hp), 0);
        value.phyatk = Math.Max(Math.Min(pvsp.phyatk, monsterDevelopLimit.phy), 0);
        value.magicatk = Math.Max(Math.Min(pvsp.magicatk, monsterDevelopLimit.magic), 0);
        value.phydef = Math.Max(Math.Min(pvsp.phydef, monsterDevelopLimit.defPhy), 0);
        value.magicdef = Math.Max(Math.Min(pvsp.magicdef, monsterDevelopLimit.defMagic), 0);
        value.criticalvalue = Math.Max(Math.Min(pvsp.criticalvalue, monsterDevelopLimit.critValue), 0);
        value.criticalres = Math.Max(Math.Min(pvsp.criticalres, monsterDevelopLimit.critRes), 0);
        value.lifesteal = Math.Max(pvsp.lifesteal, 0);
        value.energy = Math.Max(pvsp.energy, 0);
        value.add_damage = Math.Max(pvsp.add_damage, 0);
        value.reduce_damage = Math.Max(pvsp.reduce_damage, 0);
        value.penetration = Math.Max(pvsp.penetration, 0);
        return value;
      }
      // Without a cap row the combined value is returned as is, with no zero floor.
      return pvsp;
    }

    public dorraVan.PropValue GetLimitDevelopPrecent()
    {
      // A field-by-field copy into a new dorraVan.PropValue with no cap applied. block and speed
      // are copied as well, though no passive-skill method here changes them.
      return new dorraVan.PropValue()
      {
        add_damage = passvie_develop_percent.add_damage,
        block = passvie_develop_percent.block,
        criticalres = passvie_develop_percent.criticalres,
        criticalvalue = passvie_develop_percent.criticalvalue,
        energy = passvie_develop_percent.energy,
        hp = passvie_develop_percent.hp,
        lifesteal = passvie_develop_percent.lifesteal,
        magicatk = passvie_develop_percent.magicatk,
        magicdef = passvie_develop_percent.magicdef,
        penetration = passvie_develop_percent.penetration,
        phyatk = passvie_develop_percent.phyatk,
        phydef = passvie_develop_percent.phydef,
        reduce_damage = passvie_develop_percent.reduce_damage,
        speed = passvie_develop_percent.speed,
      };
    }

    /// <summary>
    /// Cached static monster record for monsterid; the existing comment below gives the refresh
    /// rule.
    /// </summary>
    private dorraVan.Monster monster_;
    public dorraVan.Monster monster
    {
      get
      {
        // Refetched whenever monsterid no longer matches the cached entry; a null lookup is
        // retried on each access.
        if (monster_ == null || monster_.id != _monsterid)
        {
          monster_ = dorraVan.RootData.GetMonster(_monsterid);
        }
        return monster_;
      }
    }

    private dorraVan.MonsterData monster_data_;
    public dorraVan.MonsterData monster_data
    {
      get
      {
        // Uses the same rule as monster: a null result is looked up again on the next access, and
        // a changed monsterid triggers a new lookup.
        if (monster_data_ == null || monster_data_.id != monsterid)
        {
          monster_data_ = dorraVan.RootData.GetMonsterData(monsterid);
        }
        return monster_data_;
      }
    }
        
    private DayItem _pre_refresh = new DayItem();//暂存上次魔宠洗练时用钻石洗练的次数
    private dorraVan.MonsterSkillCost current_skill_cost_;
    public dorraVan.MonsterSkillCost current_skill_cost
    {
      get
      {
        // Recomputed when the level or monsterid changes. This throws if monster_data is null.
        if (current_skill_cost_ == null || current_skill_cost_.lev != _level || current_skill_cost_.monster_id != _monsterid)
        {
          current_skill_cost_ = monster_data.GetMonsterSkillCost(_level);
        }
        return current_skill_cost_;
      }
    }

    /// <summary>
    /// Reads fields until the Stop marker. A field whose ID is known but whose wire type differs is
    /// skipped, so the current value stays.
    /// </summary>
    public override void Read(TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        TField field = iprot.ReadFieldBegin();
        if (field.Type == TType.Stop) 
        {
          break;
        }
				switch (field.ID)
				{
					case 1:
						if (field.Type == TType.I32)
						{
							// Set through the property. A new monsterid makes the monster,
							// monster_data and current_skill_cost caches refetch on their next
							// access.
							monsterid = iprot.ReadI32();
						}
						else 
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32)
						{
							level = iprot.ReadI32();
						}
						else 
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.Struct)
						{
							// develop.Read fills the existing object directly, bypassing the
							// setter's zero floor, so negative stats from the stream are kept.
							if (develop == null) 
							{
								develop = new PropValueSP();
							}
							develop.Read(iprot);
						}
						else 
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.Struct)
						{
							if (next_develop == null) 
							{
								next_develop = new PropValueSP();
							}
							next_develop.Read(iprot);
						}
						else 
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 5:
						if (field.Type == TType.Map)
						{
							// Entries merge into the existing dictionary. A key already present
							// reuses its object and reads over it, and keys absent from the stream
							// remain after the read.
							if (passvie_skill_map == null) 
							{
								passvie_skill_map = new Dictionary<int, MonsterPassvieSkillInfo>();
							}
							TMap _map1 = iprot.ReadMapBegin();
							for( int _i2 = 0; _i2 < _map1.Count; ++_i2)
							{
								int _key3;
								MonsterPassvieSkillInfo _val4;
								_key3 = iprot.ReadI32();
								passvie_skill_map.TryGetValue(_key3, out _val4);
								if (_val4 == null)
								{
									_val4 = new MonsterPassvieSkillInfo();
								}
								_val4.Read(iprot);
								passvie_skill_map[_key3] = _val4;
							}
							iprot.ReadMapEnd();
						}
						else 
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 6:
						if (field.Type == TType.Struct)
						{
							if (passvie_develop == null) 
							{
								passvie_develop = new PropValueSP();
							}
							// The stored totals are loaded as sent, not recomputed from
							// passvie_skill_map.
							passvie_develop.Read(iprot);
						}
						else 
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 8:
						if (field.Type == TType.Map)
						{
							if (replace_passvie_skill_map == null) 
							{
								replace_passvie_skill_map = new Dictionary<int, MonsterPassvieSkillInfo>();
							}
							TMap _map5 = iprot.ReadMapBegin();
							for( int _i6 = 0; _i6 < _map5.Count; ++_i6)
							{
								int _key7;
								MonsterPassvieSkillInfo _val8;
								_key7 = iprot.ReadI32();
								replace_passvie_skill_map.TryGetValue(_key7, out _val8);
								if (_val8 == null)
								{
									_val8 = new MonsterPassvieSkillInfo();
								}
								_val8.Read(iprot);
								replace_passvie_skill_map[_key7] = _val8;
							}
							iprot.ReadMapEnd();
						}
						else 
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 7:
						if (field.Type == TType.Struct)
						{
							if (passvie_develop_percent == null) 
							{
								passvie_develop_percent = new PropValueSP();
							}
							passvie_develop_percent.Read(iprot);
						}
						else 
						{
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					// Unknown field IDs are skipped, so a stream with extra fields still reads.
					default: 
							TProtocolUtil.Skip(iprot, field.Type);
							break;
				}
				iprot.ReadFieldEnd();
			}
			iprot.ReadStructEnd();
		}

		/// <summary>
		/// monsterid and level are always written; each struct or map field is written only when
		/// non-null. Field 8 goes out before field 7, which Read accepts because it dispatches on
		/// the ID.
		/// </summary>
		public override void Write(TProtocol oprot) {
			TStruct struc = new TStruct("MonsterInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			field.Name = "monsterid";
			field.Type = TType.I32;
			field.ID = 1;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(monsterid);
			oprot.WriteFieldEnd();
			field.Name = "level";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(level);
			oprot.WriteFieldEnd();
			if (develop != null) {
				field.Name = "develop";
				field.Type = TType.Struct;
				field.ID = 3;
				oprot.WriteFieldBegin(field);
				develop.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (next_develop != null) {
				field.Name = "next_develop";
				field.Type = TType.Struct;
				field.ID = 4;
				oprot.WriteFieldBegin(field);
				next_develop.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (passvie_skill_map != null) {
				field.Name = "passvie_skill_map";
				field.Type = TType.Map;
				field.ID = 5;
				oprot.WriteFieldBegin(field);
				{
					oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, passvie_skill_map.Count));
					// Each entry is written in the dictionary's key enumeration order as the key
					// followed by its struct.
					foreach (int _iter9 in passvie_skill_map.Keys)
					{
						oprot.WriteI32(_iter9);
						MonsterPassvieSkillInfo _iter10 = passvie_skill_map[_iter9];
						_iter10.Write(oprot);
					}
					oprot.WriteMapEnd();
				}
				oprot.WriteFieldEnd();
			}
			if (passvie_develop != null) {
				field.Name = "passvie_develop";
				field.Type = TType.Struct;
				field.ID = 6;
				oprot.WriteFieldBegin(field);
				passvie_develop.Write(oprot);
				oprot.WriteFieldEnd();
			}
			if (replace_passvie_skill_map != null) {
				field.Name = "replace_passvie_skill_map";
				field.Type = TType.Map;
				field.ID = 8;
				oprot.WriteFieldBegin(field);
				{
					oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, replace_passvie_skill_map.Count));
					foreach (int _iter11 in replace_passvie_skill_map.Keys)
					{
						oprot.WriteI32(_iter11);
						MonsterPassvieSkillInfo _iter12 = replace_passvie_skill_map[_iter11];
						_iter12.Write(oprot);
					}
					oprot.WriteMapEnd();
				}
				oprot.WriteFieldEnd();
			}
			if (passvie_develop_percent != null) {
				field.Name = "passvie_develop_percent";
				field.Type = TType.Struct;
				field.ID = 7;
				oprot.WriteFieldBegin(field);
				passvie_develop_percent.Write(oprot);
				oprot.WriteFieldEnd();
			}
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

	/// <summary>
	/// A text with an integer life_time. content is written only when non-null; life_time is always
	/// written, zero included.
	/// </summary>
	public class NotificationCache : TBase
	{
		private string _content;
		private int _life_time;

		[TDataMember(1)]
		public string content
		{
			get
			{
				return _content;
			}
			set
			{
				_content = value;
			}
		}

		[TDataMember(2)]
		public int life_time
		{
			get
			{
				return _life_time;
			}
			set
			{
				_life_time = value;
			}
		}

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
						if (field.Type == TType.String) {
							content = iprot.ReadString();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32) {
							life_time = iprot.ReadI32();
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
			TStruct struc = new TStruct("NotificationCache");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (content != null) {
				field.Name = "content";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(content);
				oprot.WriteFieldEnd();
			}
			field.Name = "life_time";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(life_time);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

	public class NotificationCacheList : TBase
	{
		private List<NotificationCache> _list = new List<NotificationCache>();
		private int _version;

		[TDataMember(1)]
		public List<NotificationCache> list
		{
			get
			{
				return _list;
			}
			set
			{
				_list = value;
			}
		}

		[TDataMember(2)]
		public int version
		{
			get
			{
				return _version;
			}
			set
			{
				_version = value;
			}
		}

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
						if (field.Type == TType.List) {
							{
								// Each read replaces the list with a new one instead of merging,
								// unlike the dictionaries in MonsterInfo.Read.
								list = new List<NotificationCache>();
								TList _list13 = iprot.ReadListBegin();
								for( int _i14 = 0; _i14 < _list13.Count; ++_i14)
								{
									NotificationCache _elem15;
									_elem15 = new NotificationCache();
									_elem15.Read(iprot);
									list.Add(_elem15);
								}
								iprot.ReadListEnd();
							}
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32) {
							version = iprot.ReadI32();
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
			TStruct struc = new TStruct("NotificationCacheList");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null list is omitted; the reader then keeps its own list, which starts out empty.
			if (list != null) {
				field.Name = "list";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				{
					oprot.WriteListBegin(new TList(TType.Struct, list.Count));
					foreach (NotificationCache _iter16 in list)
					{
						_iter16.Write(oprot);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			field.Name = "version";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(version);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

	public class NotificationList : TBase
	{
		private List<string> _contents = new List<string>();
		private int _version;

		[TDataMember(1)]
		public List<string> contents
		{
			get
			{
				return _contents;
			}
			set
			{
				_contents = value;
			}
		}

		[TDataMember(2)]
		public int version
		{
			get
			{
				return _version;
			}
			set
			{
				_version = value;
			}
		}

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
						if (field.Type == TType.List) {
							{
								// Like NotificationCacheList, contents is replaced wholesale on
								// each read.
								contents = new List<string>();
								TList _list17 = iprot.ReadListBegin();
								for( int _i18 = 0; _i18 < _list17.Count; ++_i18)
								{
									string _elem19;
									_elem19 = iprot.ReadString();
									contents.Add(_elem19);
								}
								iprot.ReadListEnd();
							}
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32) {
							version = iprot.ReadI32();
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
			TStruct struc = new TStruct("NotificationList");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			if (contents != null) {
				field.Name = "contents";
				field.Type = TType.List;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				{
					oprot.WriteListBegin(new TList(TType.String, contents.Count));
					foreach (string _iter20 in contents)
					{
						oprot.WriteString(_iter20);
					}
					oprot.WriteListEnd();
				}
				oprot.WriteFieldEnd();
			}
			field.Name = "version";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(version);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}

	/// <summary>
	/// A message with three integer fields: start_time, end_time and interval.
	/// </summary>
	public class NotificationInfo : TBase
	{
		private string _message;
		private int _start_time;
		private int _end_time;
		private int _interval;

		[TDataMember(1)]
		public string message
		{
			get
			{
				return _message;
			}
			set
			{
				_message = value;
			}
		}

		[TDataMember(2)]
		public int start_time
		{
			get
			{
				return _start_time;
			}
			set
			{
				_start_time = value;
			}
		}

		[TDataMember(3)]
		public int end_time
		{
			get
			{
				return _end_time;
			}
			set
			{
				_end_time = value;
			}
		}

		[TDataMember(4)]
		public int interval
		{
			get
			{
				return _interval;
			}
			set
			{
				_interval = value;
			}
		}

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
						if (field.Type == TType.String) {
							message = iprot.ReadString();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 2:
						if (field.Type == TType.I32) {
							start_time = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 3:
						if (field.Type == TType.I32) {
							end_time = iprot.ReadI32();
						} else { 
							TProtocolUtil.Skip(iprot, field.Type);
						}
						break;
					case 4:
						if (field.Type == TType.I32) {
							interval = iprot.ReadI32();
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
			TStruct struc = new TStruct("NotificationInfo");
			oprot.WriteStructBegin(struc);
			TField field = new TField();
			// A null message is left out of the stream. The three integers are always written,
			// zero included.
			if (message != null) {
				field.Name = "message";
				field.Type = TType.String;
				field.ID = 1;
				oprot.WriteFieldBegin(field);
				oprot.WriteString(message);
				oprot.WriteFieldEnd();
			}
			field.Name = "start_time";
			field.Type = TType.I32;
			field.ID = 2;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(start_time);
			oprot.WriteFieldEnd();
			field.Name = "end_time";
			field.Type = TType.I32;
			field.ID = 3;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(end_time);
			oprot.WriteFieldEnd();
			field.Name = "interval";
			field.Type = TType.I32;
			field.ID = 4;
			oprot.WriteFieldBegin(field);
			oprot.WriteI32(interval);
			oprot.WriteFieldEnd();
			oprot.WriteFieldStop();
			oprot.WriteStructEnd();
		}
	}
}
