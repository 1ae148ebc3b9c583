/*
 * Holds one side's battle lineup and reads and writes it as a Thrift struct, keyed by the field
 * IDs in the TDataMember attributes. The scalar user fields pass through to a lazily created
 * UserInfoSimple. The six DollInfo slots are combined with the talent, tactical layout, monsters,
 * horses, artifacts and the global relation table to produce derived values. Final per-slot
 * properties and the total HP are cached on first use, and the relation lookup is rebuilt lazily
 * from exist_dolls. RefreshBattleValue clears the property and HP caches and recomputes
 * battle_value. GetDollChaseNum and GetNextChaseInfo simulate a chain of chase attacks across the
 * slots.
 */
using System;
using System.Collections.Generic;
using Thrift;
using Thrift.Collections;
using Thrift.Protocol;
using Thrift.Transport;

namespace CalveZo
{
/// <summary>
/// Thrift struct. Members 1 to 6 hold no state of their own: each one forwards to userinfo, so
/// reading or writing any of them creates the UserInfoSimple if needed.
/// </summary>
public class BattleData : TBase
{
  /// <summary>
  /// Backing field for userinfo. It stays null until the first access through userinfo, which is
  /// why the forwarding properties never see a null target.
  /// </summary>
  private UserInfoSimple userinfo_;
  public enum ETeamBattleFieldType {
    pvp = 1,
    pve = 2,
  }

/// <summary>
/// Result of one step in a chase chain. The -1 defaults mean no candidate was found, and
/// GetNextChaseInfo returns null when dollId is still -1.
/// </summary>
public class ChaseInfo
  {
    public int dollId = -1;
    public int skillId = -1;
    public dorraVan.BeHitState cause;
  }

  /// <summary>
  /// Thrift field 1. Like fields 2 to 6, it is stored in userinfo and not in BattleData, so a new
  /// userinfo_ object would reset all six.
  /// </summary>
  [TDataMember(1)]
  public int usrid
  {
    get {
      return userinfo.usrid;
    }
    set {
      userinfo.usrid = value;
    }
  }

  [TDataMember(2)]
  public string nickname
  {
    get {
      return userinfo.nickname;
    }
    set {
      userinfo.nickname = value;
    }
  }

  [TDataMember(3)]
  public int level
  {
    get {
      return userinfo.level;
    }
    set {
      userinfo.level = value;
    }
  }

  /// <summary>
  /// Also written by RefreshBattleValue, which stores its recomputed total here.
  /// </summary>
  [TDataMember(4)]
  public int battle_value
  {
    get {
      return userinfo.battle_value;
    }
    set {
      userinfo.battle_value = value;
    }
  }

  [TDataMember(5)]
  public int maindoll
  {
    get {
      return userinfo.maindoll;
    }
    set {
      userinfo.maindoll = value;
    }
  }

  /// <summary>
  /// Thrift field 6 is named "vip" on the wire, while the value lives in userinfo.vip_level.
  /// </summary>
  [TDataMember(6)]
  public int vip {
    get {
      return userinfo.vip_level;
    }
    set {
      userinfo.vip_level = value;
    }
  }

  /// <summary>
  /// Read-only lazy accessor. The first get allocates an empty UserInfoSimple, and every later get
  /// returns that same instance.
  /// </summary>
  public UserInfoSimple userinfo {
    get {
      if (userinfo_ == null) {
        userinfo_ = new UserInfoSimple();
      }
      return userinfo_;
    }
  }

  [TDataMember(10)]
  public Talent talent
  { get; set; }

  /// <summary>
  /// Slots 0 to 5 use Thrift IDs 12 to 17. The index-based helpers below map an index to these
  /// properties through a switch.
  /// </summary>
  [TDataMember(12)]
  public DollInfo slot0
  { get; set; }

  [TDataMember(13)]
  public DollInfo slot1
  { get; set; }

  [TDataMember(14)]
  public DollInfo slot2
  { get; set; }

  [TDataMember(15)]
  public DollInfo slot3
  { get; set; }

  [TDataMember(16)]
  public DollInfo slot4
  { get; set; }

  [TDataMember(17)]
  public DollInfo slot5
  { get; set; }

  /// <summary>
  /// Key into monsters for the form monster. Every slot's property and battle value calculation
  /// receives the MonsterInfo stored under this key.
  /// </summary>
  private int _form_monster_id;
  [TDataMember(33)]
  public int form_monster_id
  {
    get {
      return _form_monster_id;
    }
    set {
      _form_monster_id = value;
    }
  }

  /// <summary>
  /// Keyed by monster id and starts out as an empty dictionary. Read merges into it instead of
  /// replacing it.
  /// </summary>
  private Dictionary<int, MonsterInfo> _monsters = new Dictionary<int, MonsterInfo>();
	[TDataMember(34)]
  public Dictionary<int, MonsterInfo> monsters {
    get {
      return _monsters;
    }
    set {
      _monsters = value;
    }
  }

  public MonsterInfo GetFormMonsterInfo() {
    return GetMonsterInfo(form_monster_id);
  }

  /// <summary>
  /// Returns null when the id is absent, including id 0 unless a monster is stored under 0.
  /// GetDollInfo also hands this method to each DollInfo as get_bind_monster_func_.
  /// </summary>
  public MonsterInfo GetMonsterInfo(int id) {
    MonsterInfo info = null;
    if (!_monsters.TryGetValue(id, out info)) {
      return null;
    }
    return info;
  }

  /// <summary>
  /// Thrift field 19. relation_dict below is built from exist_dolls and the global relation table,
  /// not from this map.
  /// </summary>
  private Dictionary<int, List<int>> _relation_list = new Dictionary<int, List<int>>();

  [TDataMember(19)]
  public Dictionary<int, List<int>> relation_list {
    get {
      return _relation_list;
    }
    set {
      _relation_list = value;
    }
  }

  /// <summary>
  /// Per-slot tactical data. While this is null, GetTacticalSlot returns null for every index.
  /// </summary>
  private TacticalInfo _tactical;

  [TDataMember(30)]
  public TacticalInfo tactical {
    get {
      return _tactical;
    }
    set {
      _tactical = value;
    }
  }

  private List<ArtifactProperty> _artifact_properties = new List<ArtifactProperty>();

  [TDataMember(31)]
  public List<ArtifactProperty> artifact_properties {
    get {
      return _artifact_properties;
    }
    set {
      _artifact_properties = value;
    }
  }

  /// <summary>
  /// Starts null. relation_dict puts an empty dictionary here if it is still null when first used.
  /// </summary>
  public Dictionary<int, int> _exist_dolls;

  [TDataMember(32)]
  public Dictionary<int, int> exist_dolls {
    get {
      return _exist_dolls;
    }
    set {
      _exist_dolls = value;
    }
  }


  /// <summary>
  /// Passed to each DollInfo as get_horse_info_func_. Index 0 and a null horse map both give null,
  /// and a missing key also gives null because TryGetValue leaves ret at its default.
  /// </summary>
  private HorseInfo GetHorseInfo(int index) {
    if(index == 0)
      return null;
    if(_horses == null)
      return null;

    HorseInfo ret;
    _horses.TryGetValue(index, out ret);
    return ret;
  }

  private Dictionary<int, HorseInfo> _horses;

  [TDataMember(35)]
  public Dictionary<int, HorseInfo> horses {
    get {
      return _horses;
    }
    set {
      _horses = value;
    }
  }


  /// <summary>
  /// Valid indices are 0 to 5. Anything outside that range, or a missing tactical, returns null
  /// without reading tactical.
  /// </summary>
  public TacticalSlot GetTacticalSlot(int idx) {
    if (idx < 0 || 6 <= idx || tactical == null) return null;
    switch (idx) {
    case 0:
      return tactical.slot0;
    case 1:
      return tactical.slot1;
    case 2:
      return tactical.slot2;
    case 3:
      return tactical.slot3;
    case 4:
      return tactical.slot4;
    case 5:
      return tactical.slot5;
    }
    return null;
  }

  /// <summary>
  /// Goes through GetDollInfo, so it also wires the slot's delegates. Returns null for an empty
  /// slot, or when the card id is not a key in exist_dolls.
  /// </summary>
  public List<dorraVan.RoleRelation> GetRelationsBySlot(int idx) {
    DollInfo doll = GetDollInfo(idx);
    if (doll == null) return null;
    return GetRelations(doll.card_id);
  }

  /// <summary>
  /// Returns the list object held in the relation cache itself, so any change a caller makes to it
  /// also changes the cached data.
  /// </summary>
  public List<dorraVan.RoleRelation> GetRelations(int doll) {
    List<dorraVan.RoleRelation> res = null;
    relation_dict.TryGetValue(doll, out res);
    return res;
  }

  /// <summary>
  /// Per-card lists of qualifying relations, with a parallel map holding the same relations' ids.
  /// Both are rebuilt together by relation_dict.
  /// </summary>
  Dictionary<int, List<dorraVan.RoleRelation>> relation_dict_;
  Dictionary<int, List<int>> relation_id_dict_;

  /// <summary>
  /// The cache is rebuilt when it is missing or when its key count differs from exist_dolls.Count.
  /// After a rebuild the counts match, because every exist_dolls key gets an entry, so the cache is
  /// reused until the number of existing dolls changes.
  /// </summary>
  Dictionary<int, List<dorraVan.RoleRelation>> relation_dict {
    get {
      // Assigns the backing field directly, so the ContainsKey checks below never run against
      // null.
      if (exist_dolls == null) {
        _exist_dolls = new Dictionary<int, int>();
      }
      if(relation_dict_ == null || relation_dict_.Count != exist_dolls.Count)
      {
        relation_dict_ = new Dictionary<int, List<dorraVan.RoleRelation>>();
        relation_id_dict_ = new Dictionary<int, List<int>>();
        foreach(int i in exist_dolls.Keys)
        {
          relation_dict_[i] = new List<dorraVan.RoleRelation>();
          relation_id_dict_[i] = new List<int>();
        }
        // A relation qualifies only when each of its nonzero card1..card5 is a key in exist_dolls;
        // zero marks an unused card position. Example: card1=101, card2=205 and the rest 0, with
        // 101 and 205 both present, adds the relation to both cards' lists. If 205 is absent,
        // neither card gets it.
        foreach(var rr in dorraVan.RootData.root_info_.roleRelations.Values)
        {
          if((rr.card1 == 0 || exist_dolls.ContainsKey(rr.card1)) && (rr.card2 == 0 || exist_dolls.ContainsKey(rr.card2)) && (rr.card3 == 0 || exist_dolls.ContainsKey(rr.card3)) && (rr.card4 == 0 || exist_dolls.ContainsKey(rr.card4)) && (rr.card5 == 0 || exist_dolls.ContainsKey(rr.card5)))
          {
            int id = rr.id;

            // The outer condition already guarantees each nonzero card exists, so every
            // participating card receives the relation. A card listed twice in one relation
            // receives it twice.
            if(rr.card1 != 0 && exist_dolls.ContainsKey(rr.card1))
            {
              relation_dict_[rr.card1].Add(rr);
              relation_id_dict_[rr.card1].Add(id);
            }
            if(rr.card2 != 0 && exist_dolls.ContainsKey(rr.card2))
            {
              relation_dict_[rr.card2].Add(rr);
              relation_id_dict_[rr.card2].Add(id);
            }
            if(rr.card3 != 0 && exist_dolls.ContainsKey(rr.card3))
            {
              relation_dict_[rr.card3].Add(rr);
              relation_id_dict_[rr.card3].Add(id);
            }
            if(rr.card4 != 0 && exist_dolls.ContainsKey(rr.card4))
            {
              relation_dict_[rr.card4].Add(rr);
              relation_id_dict_[rr.card4].Add(id);
            }
            if(rr.card5 != 0 && exist_dolls.ContainsKey(rr.card5))
            {
              relation_dict_[rr.card5].Add(rr);
              relation_id_dict_[rr.card5].Add(id);
            }
          }
        }
      }
      return relation_dict_;
    }
  }

  /// <summary>
  /// A value of 0 doubles as "not computed yet". If the real total is 0, the loop runs again on
  /// every call.
  /// </summary>
  int total_hp_ = 0;
  public int GetTotalHP() {
    if (total_hp_ == 0) {
      // Runs over indices 0 to 8, but only 0 to 5 map to slots. Indices 6 to 8 come back from
      // GetFinalDollProperty as cached PropValue.zero.
      for (int i = 0; i < 9; i++) {
        dorraVan.PropValue prop = GetFinalDollProperty(i);
        if(prop != null)
          total_hp_ += prop.hp;
      }
    }
    return total_hp_;
  }

  /// <summary>
  /// The range check admits 6 to 8, but those indices fall to the default branch and return null.
  /// It reads bind_monster_info directly and does not wire the delegates the way GetDollInfo does.
  /// </summary>
  public MonsterInfo GetMonsterInfoInDoll(int index) {
    if (index < 0 || 9 <= index) return null;
    switch (index) {
    case 0:
      if (slot0 != null)
        return slot0.bind_monster_info;
      break;
    case 1:
      if (slot1 != null)
        return slot1.bind_monster_info;
      break;
    case 2:
      if (slot2 != null)
        return slot2.bind_monster_info;
      break;
    case 3:
      if (slot3 != null)
        return slot3.bind_monster_info;
      break;
    case 4:
      if (slot4 != null)
        return slot4.bind_monster_info;
      break;
    case 5:
      if (slot5 != null)
        return slot5.bind_monster_info;
      break;
    default:
      break;
    }
    return null;
  }

  /// <summary>
  /// Same index rules as GetMonsterInfoInDoll, but it reads the slot's horse_info.
  /// </summary>
  public HorseInfo GetHorseInfoInDoll(int index) {
    if (index < 0 || 9 <= index) return null;
    switch (index) {
    case 0:
      if (slot0 != null)
        return slot0.horse_info;
      break;
    case 1:
      if (slot1 != null)
        return slot1.horse_info;
      break;
    case 2:
      if (slot2 != null)
        return slot2.horse_info;
      break;
    case 3:
      if (slot3 != null)
        return slot3.horse_info;
      break;
    case 4:
      if (slot4 != null)
        return slot4.horse_info;
      break;
    case 5:
      if (slot5 != null)
        return slot5.horse_info;
      break;
    default:
      break;
    }
    return null;
  }

  /// <summary>
  /// Before returning an occupied slot, it points the slot's lookup delegates at this object's
  /// GetMonsterInfo and GetHorseInfo. A slot set through Read or SetDollInfo only gets these
  /// delegates once it passes through here or through _GetFinalDollProperty.
  /// </summary>
  public DollInfo GetDollInfo(int index) {
    if (index < 0 || 9 <= index) return null;
    switch (index) {
    case 0:
      if (slot0 != null) {
        slot0.get_bind_monster_func_ = GetMonsterInfo;
        slot0.get_horse_info_func_ = GetHorseInfo;
      }
      return slot0;
    case 1:
      if (slot1 != null) {
        slot1.get_bind_monster_func_ = GetMonsterInfo;
        slot1.get_horse_info_func_ = GetHorseInfo;
      }
      return slot1;
    case 2:
      if (slot2 != null) {
        slot2.get_bind_monster_func_ = GetMonsterInfo;
        slot2.get_horse_info_func_ = GetHorseInfo;
      }
      return slot2;
    case 3:
      if (slot3 != null) {
        slot3.get_bind_monster_func_ = GetMonsterInfo;
        slot3.get_horse_info_func_ = GetHorseInfo;
      }
      return slot3;
    case 4:
      if (slot4 != null) {
        slot4.get_bind_monster_func_ = GetMonsterInfo;
        slot4.get_horse_info_func_ = GetHorseInfo;
      }
      return slot4;
    case 5:
      if (slot5 != null) {
        slot5.get_bind_monster_func_ = GetMonsterInfo;
        slot5.get_horse_info_func_ = GetHorseInfo;
      }
      return slot5;

    default:
      return null;
    }
  }

  /// <summary>
  /// A null info clears the slot. Neither doll_prop_values_ nor total_hp_ is reset here, so cached
  /// values stay as they were until RefreshBattleValue runs.
  /// </summary>
  public void SetDollInfo(int index, DollInfo info) {
    if (index < 0 || 9 <= index) return;
    switch (index) {
    case 0:
      slot0 = info;
      break;
    case 1:
      slot1 = info;
      break;
    case 2:
      slot2 = info;
      break;
    case 3:
      slot3 = info;
      break;
    case 4:
      slot4 = info;
      break;
    case 5:
      slot5 = info;
      break;

    default:
      return;
    }
  }

  /// <summary>
  /// The same list instance is cleared and refilled on every call, so a list returned earlier
  /// changes when the method is called again.
  /// </summary>
  List<PassiveSkillInfo> team_psk_lis_ = new List<PassiveSkillInfo>();
  public List<PassiveSkillInfo> GetTeamPassiveSkillInfo() {
    team_psk_lis_.Clear();
    DollInfo doll = null;
    for (int i = 0; i < 6; ++i)
    {
      doll = GetDollInfo(i);
      if (doll != null)
      {
        // A passive joins the team list when its type is Team_PropFix and the doll's star meets
        // that skill's unlock threshold. Only starskillInfo is null-checked; the other three infos
        // are dereferenced directly.
        if (doll.skillPassive1Info.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix && doll.star >= DollInfo.PassiveSkill1Unlock)
          team_psk_lis_.Add(doll.skillPassive1Info);
        if (doll.skillPassive2Info.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix && doll.star >= DollInfo.PassiveSkill2Unlock)
          team_psk_lis_.Add(doll.skillPassive2Info);
        if (doll.skillPassive3Info.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix && doll.star >= DollInfo.PassiveSkill3Unlock)
          team_psk_lis_.Add(doll.skillPassive3Info);
        if (doll.starskillInfo != null && doll.starskillInfo.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix && doll.star >= DollInfo.StarSkillUnlock)
          team_psk_lis_.Add(doll.starskillInfo);
      }
    }
    return team_psk_lis_;
  }

  /// <summary>
  /// Cache of final properties, indexed by slot index. A null entry means not computed yet, and
  /// RefreshBattleValue empties the whole list.
  /// </summary>
  List<dorraVan.PropValue> doll_prop_values_ = new List<dorraVan.PropValue>();

  /// <summary>
  /// 获取所有最终属性，携带所有加了类型的属性。
  /// </summary>
  /// <returns>The final property.</returns>
  /// <param name="index">Index.</param>
  public dorraVan.PropValue GetFinalDollProperty(int index)
  {
    // Pads the list with nulls up to the requested index. A negative index skips the padding and
    // then throws on the indexer below.
    while(index >= doll_prop_values_.Count)
    {
      doll_prop_values_.Add(null);
    }
    var val = doll_prop_values_[index];
    if(val == null)
    {
      val = _GetFinalDollProperty(index);
      // An empty slot or an index from 6 to 8 is cached as PropValue.zero, so this method does not
      // return null. That zero stays cached even if the slot is filled later, until the cache is
      // cleared.
      if(val == null)
        val = dorraVan.PropValue.zero;
      doll_prop_values_[index] = val;
    }
    return val;
  }
  
  /// <summary>
  /// For an occupied slot 0 to 5, it wires the delegates and passes level, the slot's tactical
  /// data, the slot's relations, talent, the form monster, null, the team passives and the
  /// artifacts to DollInfo.GetFinalProperty. Each call rebuilds the team passive list by scanning
  /// all six slots.
  /// </summary>
  dorraVan.PropValue _GetFinalDollProperty(int index) {
    if (index < 0 || 9 <= index) return null;
    MonsterInfo form_monster = GetMonsterInfo(form_monster_id);
    switch (index) {
    case 0:
      if (slot0 != null) {
        slot0.get_bind_monster_func_ = GetMonsterInfo;
        slot0.get_horse_info_func_ = GetHorseInfo;
        return slot0.GetFinalProperty(level, GetTacticalSlot(0), GetRelationsBySlot(0), talent, form_monster, null, GetTeamPassiveSkillInfo(), artifact_properties);
      }
      break;
    case 1:
      if (slot1 != null) {
        slot1.get_bind_monster_func_ = GetMonsterInfo;
        slot1.get_horse_info_func_ = GetHorseInfo;
        return slot1.GetFinalProperty(level, GetTacticalSlot(1), GetRelationsBySlot(1), talent, form_monster, null, GetTeamPassiveSkillInfo(), artifact_properties);
      }
      break;
    case 2:
      if (slot2 != null) {
        slot2.get_bind_monster_func_ = GetMonsterInfo;
        slot2.get_horse_info_func_ = GetHorseInfo;
        return slot2.GetFinalProperty(level, GetTacticalSlot(2), GetRelationsBySlot(2), talent, form_monster, null, GetTeamPassiveSkillInfo(), artifact_properties);
      }
      break;
    case 3:
      if (slot3 != null) {
        slot3.get_bind_monster_func_ = GetMonsterInfo;
        slot3.get_horse_info_func_ = GetHorseInfo;
        return slot3.GetFinalProperty(level, GetTacticalSlot(3), GetRelationsBySlot(3), talent, form_monster, null, GetTeamPassiveSkillInfo(), artifact_properties);
      }
      break;
    case 4:
      if (slot4 != null) {
        slot4.get_bind_monster_func_ = GetMonsterInfo;
        slot4.get_horse_info_func_ = GetHorseInfo;
        return slot4.GetFinalProperty(level, GetTacticalSlot(4), GetRelationsBySlot(4), talent, form_monster, null, GetTeamPassiveSkillInfo(), artifact_properties);
      }
      break;
    case 5:
      if (slot5 != null) {
        slot5.get_bind_monster_func_ = GetMonsterInfo;
        slot5.get_horse_info_func_ = GetHorseInfo;
        return slot5.GetFinalProperty(level, GetTacticalSlot(5), GetRelationsBySlot(5), talent, form_monster, null, GetTeamPassiveSkillInfo(), artifact_properties);
      }
      break;

    default:
      break;
    }
    return null;
  }

  public bool RefreshBattleValue() {
    // 切磋面板显示的战力值应该是不携带增益性状态的战力值
    int total = 0;
    // Collects card ids in slot order, with 0 standing for an empty slot.
    List<int> doll_id_lis = new List<int>();
    // Clearing the cached total and slot stats here makes the next GetTotalHP call compute the
    // slot values again.
    total_hp_ = 0;
    doll_prop_values_.Clear();

    // These three inputs are the same for every slot, so they are computed once before the loop.
    MonsterInfo form_monster = GetMonsterInfo(form_monster_id);
    int chase_numb = GetFormChaseNum();
    List<PassiveSkillInfo> teampsk = GetTeamPassiveSkillInfo();
    for (int i = 0; i < 6; ++i)
    {
      DollInfo doll = GetDollInfo(i);
      if(doll == null) {
        doll_id_lis.Add(0);
      } else {
        doll_id_lis.Add(doll.card_id);
      }
      List<dorraVan.RoleRelation> relations = GetRelationsBySlot(i);
      TacticalSlot slot = GetTacticalSlot(i);
      // Passes the same inputs as the final-property path, plus the team's total chase count.
      if (doll != null)
        total += doll.GetBattleValue(level, slot, relations, talent, form_monster, null, teampsk, artifact_properties, chase_numb);
    }
    // An unchanged total leaves battle_value untouched and reports false. A changed total is
    // stored in userinfo and reports true.
    if (total == battle_value)
      return false;
    battle_value = total;
    return true;
  }

  /// <summary>
  /// The list holds the raw slot fields in order 0 to 5, including nulls, because GetNextChaseInfo
  /// depends on that six-entry layout. Each occupied slot contributes the length of the chain its
  /// attack skill starts.
  /// </summary>
  public int GetFormChaseNum() {
    List<DollInfo> slots = new List<DollInfo>();
    slots.Add(slot0);
    slots.Add(slot1);
    slots.Add(slot2);
    slots.Add(slot3);
    slots.Add(slot4);
    slots.Add(slot5);
    int totalnum = 0;
    for (int i = 0; i < 6; ++i)
    {
      DollInfo dollinfo = GetDollInfo(i);
      if (dollinfo != null)
      {
        totalnum += GetDollChaseNum(dollinfo.card_id, dollinfo.skillAttack, slots) ;
      }
    }
    return totalnum;
  }

  /// <summary>
  /// Starts from the hit state that skillId causes and keeps asking GetNextChaseInfo for a
  /// follow-up. It stops when none is found, when a chaser causes BeHit_Null, or at 12 steps.
  /// Example: the attack causes state A, doll X chases on A and causes B, then doll Y chases on B
  /// and causes BeHit_Null; the result is 2.
  /// </summary>
  public static int GetDollChaseNum(int cardId, int skillId, List<DollInfo> slots)
  {
    int totalnum = 0;
    bool Endturn = false;
    int skill = skillId;

    int oldcard = cardId;
    dorraVan.BeHitState temphit;
    temphit = dorraVan.RootData.GetSkillInfo(skill).causeHitSta;

    // Each skill may fire once per chain. The starting skill is listed first so it cannot chase
    // itself.
    List<int> usedskill = new List<int>();
    usedskill.Add(skill);
    do
    {
      ChaseInfo dollChaseId = GetNextChaseInfo(oldcard, temphit, usedskill, slots);
      Endturn = (dollChaseId == null);
      // The cap is checked before counting, so a found 13th step is discarded and the result never
      // exceeds 12.
      if (totalnum >= 12)
      {
        break;
      }
      if (dollChaseId != null)
      {
        totalnum = totalnum + 1;
        // The chaser becomes the new previous card, so the next step skips it. It can still chase
        // again later with a different, unused skill.
        oldcard = dollChaseId.dollId;
        temphit = dollChaseId.cause;
        usedskill.Add(dollChaseId.skillId);
        // if hit (), Chase ended
        if (dollChaseId.cause == dorraVan.BeHitState.BeHit_Null)
          Endturn = true;
      }
    } while (!Endturn);
    return totalnum;
  }
  
  /// <summary>
  /// Picks the fastest eligible doll other than cardId. A doll is eligible when one of its chase
  /// skills requires state, has not been used in this chain, and is unlocked by star. Skill 1 is
  /// tried before skill 2, and dolls whose info is null are skipped.
  /// </summary>
  public static ChaseInfo GetNextChaseInfo(int cardId, dorraVan.BeHitState state, List<int> usedList, List<DollInfo> slots)
  {
    ChaseInfo info = new ChaseInfo();
    int maxspeed = -1;
    for (int idx = 0; idx < slots.Count; ++idx)
    {
      // Visits the slots in the order 2,1,0,5,4,3, reversing each group of three. With a list of 4
      // or 5 entries this index goes past the end, so the caller has to supply six entries.
      DollInfo doll_info = slots[2 - idx % 3 + idx / 3 * 3];
      if (doll_info == null || doll_info.card_id == cardId)
        continue;
      int speed = 0;
      if(doll_info != null && doll_info.info != null) {
        speed = doll_info.info.speed;
        // The comparison is strict, so on equal speed the doll visited first in that reversed
        // order keeps the pick. maxspeed only rises when a doll actually qualifies.
        if (speed > maxspeed)
        {
          SkillInfo chase1info = doll_info.skillChaseAttack1Info;
          SkillInfo chase2info = doll_info.skillChaseAttack2Info;
          if (chase1info != null)
          {
            dorraVan.BeHitState tempstate = chase1info.chaseReq;
            if (tempstate == state && !usedList.Contains(chase1info.id)
                && doll_info.star >= DollInfo.ChaseSkill1Unlock)
            {
              maxspeed = speed;
              info.dollId = doll_info.card_id;
              info.skillId = chase1info.id;
              info.cause = chase1info.causeHitSta;
              continue;
            }
          }
          if (chase2info != null)
          {
            dorraVan.BeHitState tempstate = chase2info.chaseReq;
            if (tempstate == state && !usedList.Contains(chase2info.id)
                && doll_info.star >= DollInfo.ChaseSkill2Unlock)
            {
              maxspeed = speed;
              info.dollId = doll_info.card_id;
              info.skillId = chase2info.id;
              info.cause = chase2info.causeHitSta;
              continue;
            }
          }
        }
      }
    }

    // A dollId still at -1 means nothing qualified.
    if (info.dollId == -1)
      return null;
    return info;
  }
  /// <summary>
  /// Standard Thrift read loop that stops at TType.Stop. A known ID with the wrong wire type, or an
  /// unknown ID, is skipped. Existing struct members are reused and read into, and the derived
  /// caches (properties, HP, relations) are not cleared.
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
          if (field.Type == TType.I32) {
            // Fields 1 to 6 land in userinfo through the forwarding properties.
            usrid = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 2:
          if (field.Type == TType.String) {
            nickname = iprot.ReadString();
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
            battle_value = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 5:
          if (field.Type == TType.I32) {
            maindoll = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 6:
          if (field.Type == TType.I32)
          {
            vip = iprot.ReadI32();
          }
          else
          { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 10:
          if (field.Type == TType.Struct) {
            if (talent == null) {
              talent = new Talent();
            }
            talent.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 12:
          // The existing slot object is read into, so any value the stream does not set keeps its
          // previous content.
          if (field.Type == TType.Struct) {
            if (slot0 == null) {
              slot0 = new DollInfo();
            }
            slot0.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 13:
          if (field.Type == TType.Struct) {
            if (slot1 == null) {
              slot1 = new DollInfo();
            }
            slot1.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 14:
          if (field.Type == TType.Struct) {
            if (slot2 == null) {
              slot2 = new DollInfo();
            }
            slot2.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 15:
          if (field.Type == TType.Struct) {
            if (slot3 == null) {
              slot3 = new DollInfo();
            }
            slot3.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 16:
          if (field.Type == TType.Struct) {
            if (slot4 == null) {
              slot4 = new DollInfo();
            }
            slot4.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 17:
          if (field.Type == TType.Struct) {
            if (slot5 == null) {
              slot5 = new DollInfo();
            }
            slot5.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 33:
          if (field.Type == TType.I32) {
            form_monster_id = iprot.ReadI32();
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 34:
          if (field.Type == TType.Map) {
            {
              if (monsters == null) {
                monsters = new Dictionary<int, MonsterInfo>();
              }
              // Merges into the dictionary: an existing MonsterInfo under a key is read into
              // again, and keys missing from the stream stay in the map.
              TMap _map116 = iprot.ReadMapBegin();
              for( int _i117 = 0; _i117 < _map116.Count; ++_i117)
              {
                int _key118;
                MonsterInfo _val119;
                _key118 = iprot.ReadI32();
                monsters.TryGetValue(_key118, out _val119);
                if(_val119 == null) {
                  _val119 = new MonsterInfo();
                }
                _val119.Read(iprot);
                monsters[_key118] = _val119;
              }
              iprot.ReadMapEnd();
            }
          }
          else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 19:
          if (field.Type == TType.Map) {
            {
              if (relation_list == null) {
                relation_list = new Dictionary<int, List<int>>();
              }
              TMap _map120 = iprot.ReadMapBegin();
              for( int _i121 = 0; _i121 < _map120.Count; ++_i121)
              {
                int _key122;
                List<int> _val123;
                _key122 = iprot.ReadI32();
                // The value found here is thrown away; each key received gets a fresh list, while
                // keys not received stay.
                relation_list.TryGetValue(_key122, out _val123);
                _val123 = new List<int>();
                {
                  TList _list124 = iprot.ReadListBegin();
                  for( int _i125 = 0; _i125 < _list124.Count; ++_i125)
                  {
                    int _elem126;
                    _elem126 = iprot.ReadI32();
                    _val123.Add(_elem126);
                  }
                  iprot.ReadListEnd();
                }
                relation_list[_key122] = _val123;
              }
              iprot.ReadMapEnd();
            }
          }
          else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 30:
          if (field.Type == TType.Struct) {
            if (tactical == null) {
              tactical = new TacticalInfo();
            }
            tactical.Read(iprot);
          } else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 31:
          if (field.Type == TType.List) {
            {
              // Unlike the maps, the artifact list is replaced whole on every read.
              artifact_properties = new List<ArtifactProperty>();
              TList _list206 = iprot.ReadListBegin();
              for( int _i207 = 0; _i207 < _list206.Count; ++_i207)
              {
                ArtifactProperty _elem208;
                _elem208 = new ArtifactProperty();
                _elem208.Read(iprot);
                artifact_properties.Add(_elem208);
              }
              iprot.ReadListEnd();
            }
          }
          else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 32:
          if (field.Type == TType.Map) {
            {
              if (exist_dolls == null) {
                exist_dolls = new Dictionary<int, int>();
              }
              TMap _map127 = iprot.ReadMapBegin();
              for( int _i128 = 0; _i128 < _map127.Count; ++_i128)
              {
                int _key129;
                int _val130;
                _key129 = iprot.ReadI32();
                // The looked-up value is overwritten by the value read from the stream, so
                // existing keys simply take the new value.
                exist_dolls.TryGetValue(_key129, out _val130);
                _val130 = iprot.ReadI32();
                exist_dolls[_key129] = _val130;
              }
              iprot.ReadMapEnd();
            }
          }
          else { 
            TProtocolUtil.Skip(iprot, field.Type);
          }
          break;
        case 35:
          if (field.Type == TType.Map) {
            {
              if (horses == null) {
                horses = new Dictionary<int, HorseInfo>();
              }
              TMap _map131 = iprot.ReadMapBegin();
              for( int _i132 = 0; _i132 < _map131.Count; ++_i132)
              {
                int _key133;
                HorseInfo _val134;
                _key133 = iprot.ReadI32();
                // Same merge rule as monsters: existing HorseInfo objects are re-read in place.
                horses.TryGetValue(_key133, out _val134);
                if(_val134 == null) {
                  _val134 = new HorseInfo();
                }
                _val134.Read(iprot);
                horses[_key133] = _val134;
              }
              iprot.ReadMapEnd();
            }
          }
          else { 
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
  /// The integer fields 1, 3, 4, 5, 6 and 33 are always written. The others are written only when
  /// non-null. One TField is reused, with name, type and ID set again before each field.
  /// </summary>
  public override void Write(TProtocol oprot) {
    TStruct struc = new TStruct("BattleData");
    oprot.WriteStructBegin(struc);
    TField field = new TField();
    field.Name = "usrid";
    field.Type = TType.I32;
    field.ID = 1;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(usrid);
    oprot.WriteFieldEnd();
    // A null nickname is left out of the stream. Reading such data leaves nickname at whatever
    // userinfo already held.
    if (nickname != null) {
      field.Name = "nickname";
      field.Type = TType.String;
      field.ID = 2;
      oprot.WriteFieldBegin(field);
      oprot.WriteString(nickname);
      oprot.WriteFieldEnd();
    }
    field.Name = "level";
    field.Type = TType.I32;
    field.ID = 3;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(level);
    oprot.WriteFieldEnd();
    field.Name = "battle_value";
    field.Type = TType.I32;
    field.ID = 4;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(battle_value);
    oprot.WriteFieldEnd();
    field.Name = "maindoll";
    field.Type = TType.I32;
    field.ID = 5;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(maindoll);
    oprot.WriteFieldEnd();
    field.Name = "vip";
    field.Type = TType.I32;
    field.ID = 6;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(vip);
    oprot.WriteFieldEnd();

    if (talent != null) {
      field.Name = "talent";
      field.Type = TType.Struct;
      field.ID = 10;
      oprot.WriteFieldBegin(field);
      talent.Write(oprot);
      oprot.WriteFieldEnd();
    }
    if (slot0 != null) {
      field.Name = "slot0";
      field.Type = TType.Struct;
      field.ID = 12;
      oprot.WriteFieldBegin(field);
      slot0.Write(oprot);
      oprot.WriteFieldEnd();
    }
    if (slot1 != null) {
      field.Name = "slot1";
      field.Type = TType.Struct;
      field.ID = 13;
      oprot.WriteFieldBegin(field);
      slot1.Write(oprot);
      oprot.WriteFieldEnd();
    }
    if (slot2 != null) {
      field.Name = "slot2";
      field.Type = TType.Struct;
      field.ID = 14;
      oprot.WriteFieldBegin(field);
      slot2.Write(oprot);
      oprot.WriteFieldEnd();
    }
    if (slot3 != null) {
      field.Name = "slot3";
      field.Type = TType.Struct;
      field.ID = 15;
      oprot.WriteFieldBegin(field);
      slot3.Write(oprot);
      oprot.WriteFieldEnd();
    }
    if (slot4 != null) {
      field.Name = "slot4";
      field.Type = TType.Struct;
      field.ID = 16;
      oprot.WriteFieldBegin(field);
      slot4.Write(oprot);
      oprot.WriteFieldEnd();
    }
    if (slot5 != null) {
      field.Name = "slot5";
      field.Type = TType.Struct;
      field.ID = 17;
      oprot.WriteFieldBegin(field);
      slot5.Write(oprot);
      oprot.WriteFieldEnd();
    }
    field.Name = "form_monster_id";
    field.Type = TType.I32;
    field.ID = 33;
    oprot.WriteFieldBegin(field);
    oprot.WriteI32(form_monster_id);
    oprot.WriteFieldEnd();
    if (monsters != null) {
      field.Name = "monsters";
      field.Type = TType.Map;
      field.ID = 34;
      oprot.WriteFieldBegin(field);
      {
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, monsters.Count));
        foreach (int _iter135 in monsters.Keys)
        {
          oprot.WriteI32(_iter135);
          monsters[_iter135].Write(oprot);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
    }
    // Written after field 34. Read dispatches on the field ID and not on position, so this order
    // does not affect decoding.
    if (relation_list != null) {
      field.Name = "relation_list";
      field.Type = TType.Map;
      field.ID = 19;
      oprot.WriteFieldBegin(field);
      {
        oprot.WriteMapBegin(new TMap(TType.I32, TType.List, relation_list.Count));
        foreach (int _iter136 in relation_list.Keys)
        {
          oprot.WriteI32(_iter136);
          {
            oprot.WriteListBegin(new TList(TType.I32, relation_list[_iter136].Count));
            foreach (int _iter137 in relation_list[_iter136])
            {
              oprot.WriteI32(_iter137);
            }
            oprot.WriteListEnd();
          }
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
    }
    if (tactical != null) {
      field.Name = "tactical";
      field.Type = TType.Struct;
      field.ID = 30;
      oprot.WriteFieldBegin(field);
      tactical.Write(oprot);
      oprot.WriteFieldEnd();
    }
    if (artifact_properties != null) {
      field.Name = "artifact_properties";
      field.Type = TType.List;
      field.ID = 31;
      oprot.WriteFieldBegin(field);
      {
        oprot.WriteListBegin(new TList(TType.Struct, artifact_properties.Count));
        foreach (ArtifactProperty _iter138 in artifact_properties)
        {
          _iter138.Write(oprot);
        }
        oprot.WriteListEnd();
      }
      oprot.WriteFieldEnd();
    }
    if (exist_dolls != null) {
      field.Name = "exist_dolls";
      field.Type = TType.Map;
      field.ID = 32;
      oprot.WriteFieldBegin(field);
      {
        oprot.WriteMapBegin(new TMap(TType.I32, TType.I32, exist_dolls.Count));
        foreach (int _iter139 in exist_dolls.Keys)
        {
          oprot.WriteI32(_iter139);
          oprot.WriteI32(exist_dolls[_iter139]);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
    }
    if (horses != null) {
      field.Name = "horses";
      field.Type = TType.Map;
      field.ID = 35;
      oprot.WriteFieldBegin(field);
      {
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, horses.Count));
        foreach (int _iter140 in horses.Keys)
        {
          oprot.WriteI32(_iter140);
          horses[_iter140].Write(oprot);
        }
        oprot.WriteMapEnd();
      }
      oprot.WriteFieldEnd();
    }
    // The stop marker is what ends Read's loop on the receiving side.
    oprot.WriteFieldStop();
    oprot.WriteStructEnd();
  }
}

}
