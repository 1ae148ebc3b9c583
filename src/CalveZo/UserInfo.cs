/*
 * Holds one player's account and game state and moves it over Thrift. Read dispatches each
 * incoming field by its ID to the matching property, and Write emits the same IDs, which match the
 * TDataMember numbers on the properties. Tuning values are loaded lazily from dorraVan.RootData
 * into static caches. Level, name and several other fields live in a shared UserInfoSimple, while
 * stamina and energy live in RecoverPoint objects. Derived state (artifact bonus lists, role
 * relations, official rank, experience row, main doll) is cached in private fields and rebuilt
 * when its key changes. Battle value and BattleData snapshots combine the dolls in a form with
 * tactical slots, relations, talent, monster, artifact bonuses and the chase count.
 */
#pragma warning disable 1591

namespace CalveZo
{
  using System;
  using Thrift;
  using Thrift.Collections;
  using System.Collections.Generic;
  using Thrift.Protocol;
  using Thrift.Transport;

  /// <summary>
  /// account and game data from db
  /// </summary>
  public class UserInfo : TBase
  {
    /// <summary>
    /// Creates the tower and three lottery objects, so a new instance already has them. Read then
    /// fills these existing objects instead of allocating, and Write emits them even when nothing
    /// was read. vip_lottery is a separate DiamondLottery instance from diamond_lottery. Field
    /// initializers such as stamina_point run before this body, which is when the static Stamina
    /// and Energy getters are first called.
    /// </summary>
    public UserInfo()
    {
      tower_battle = new TowerBattleInfo();
      money_lottery = new MoneyLottery();
      diamond_lottery = new DiamondLottery();
      vip_lottery = new DiamondLottery();
    }

    #region 公共参数
    /// <summary>
    /// Static cache shared by every instance, where 0 means not loaded yet. The getter asks
    /// RootData once, with 360 as the second argument, and keeps the answer. If the configured
    /// value is itself 0, the cache never fills and RootData is queried on every read. The other
    /// parameters in this region follow the same pattern with their own keys and second arguments.
    /// </summary>
    private static int StaminaColdTime_ = 0;
    public static int StaminaColdTime
    {
      get
      {
        if (StaminaColdTime_ == 0)
        {
          StaminaColdTime_ = dorraVan.RootData.GetCommonParameter("StaminaColdTime", 360);
        }
        return StaminaColdTime_;
      }
    }

    /// <summary>
    /// Base of the stamina cap. It is the first max_value of stamina_point and the constant term of
    /// staminalimit.
    /// </summary>
    private static int StaminaBaseLimit_ = 0;
    public static int StaminaBaseLimit
    {
      get
      {
        if (StaminaBaseLimit_ == 0)
        {
          StaminaBaseLimit_ = dorraVan.RootData.GetCommonParameter("StaminaBaseLimit", 60);
        }
        return StaminaBaseLimit_;
      }
    }

    private static int StaminaLevelLimit_ = 0;
    public static int StaminaLevelLimit
    {
      get
      {
        if (StaminaLevelLimit_ == 0)
        {
          StaminaLevelLimit_ = dorraVan.RootData.GetCommonParameter("StaminaLevelLimit", 60);
        }
        return StaminaLevelLimit_;
      }
    }

    /// <summary>
    /// Stamina cap added for each level above 1 in staminalimit. With the shown second argument 2
    /// and a base of 60, level 10 gives 9 * 2 + 60 = 78.
    /// </summary>
    private static int StaminaParamater_ = 0;
    public static int StaminaParamater
    {
      get
      {
        if (StaminaParamater_ == 0)
        {
          StaminaParamater_ = dorraVan.RootData.GetCommonParameter("StaminaParamater", 2);
        }
        return StaminaParamater_;
      }
    }

    private static int StaminaPrice_ = 0;
    public static int StaminaPrice
    {
      get
      {
        if (StaminaPrice_ == 0)
        {
          StaminaPrice_ = dorraVan.RootData.GetCommonParameter("StaminaPrice", 10);
        }
        return StaminaPrice_;
      }
    }

    /// <summary>
    /// Cap for energy_point and the value energylimit returns. Unlike the stamina cap, it does not
    /// grow with level.
    /// </summary>
    private static int EnergyLimit_ = 0;
    public static int EnergyLimit
    {
      get
      {
        if (EnergyLimit_ == 0)
        {
          EnergyLimit_ = dorraVan.RootData.GetCommonParameter("EnergyLimit", 20);
        }
        return EnergyLimit_;
      }
    }

    /// <summary>
    /// Passed to energy_point as its first constructor argument, the same position StaminaColdTime
    /// takes for stamina_point.
    /// </summary>
    private static int EnergyColdTime_ = 0;
    public static int EnergyColdTime
    {
      get
      {
        if (EnergyColdTime_ == 0)
        {
          EnergyColdTime_ = dorraVan.RootData.GetCommonParameter("EnergyColdTime", 20);
        }
        return EnergyColdTime_;
      }
    }

    private static int EnergyPrice_ = 0;
    public static int EnergyPrice
    {
      get
      {
        if (EnergyPrice_ == 0)
        {
          EnergyPrice_ = dorraVan.RootData.GetCommonParameter("EnergyPrice", 10);
        }
        return EnergyPrice_;
      }
    }
    #endregion

    /// <summary>
    /// Offset in seconds from the local clock (RootData.CurrentSecond) to the server clock, shared
    /// by all instances. It starts at -1 and is overwritten whenever ServerTime is assigned,
    /// including when Read handles field 1.
    /// </summary>
    private static int _Server2ClientTime = -1;
    public static int ServerCurrentSecond
    {
        get
        {
            // Rebuilds server time from the local clock, plus the stored offset, plus the
            // time-zone gap in hours converted to seconds; the product is truncated to int.
            // Example: CurrentSecond 100000, offset 50, server zone 8 and local zone 9 give 100000
            // + 50 + (8 - 9) * 3600 = 96450.
            return dorraVan.RootData.CurrentSecond + _Server2ClientTime + (int)((dorraVan.RootData.TimeZoneOffsetInServer - dorraVan.RootData.TimeZoneOffset) * 3600);
        }
    }

    /// <summary>
    /// Raw access to the offset. Unlike the ServerTime setter, it does not subtract CurrentSecond.
    /// </summary>
    public static int Server2ClientTime
    {
        get
        {
            return _Server2ClientTime;
        }
        set
        {
            _Server2ClientTime = value;
        }
    }

    /// <summary>
    /// Stamina recovery state. Its cap starts at StaminaBaseLimit and is replaced by staminalimit
    /// each time level is assigned, so after Read handles field 4 the cap matches the player's
    /// level.
    /// </summary>
    public RecoverPoint stamina_point = new RecoverPoint(StaminaColdTime, StaminaBaseLimit);

    /// <summary>
    /// Energy recovery state with the fixed cap EnergyLimit. energy and energy_time read and write
    /// its basevalue and base_time.
    /// </summary>
    public RecoverPoint energy_point = new RecoverPoint(EnergyColdTime, EnergyLimit);

    /// <summary>
    /// Backing store for uid, name, level, maindoll_id, battle_value and vip_level. The simple
    /// property returns this same object, so holders of it see later changes to those fields.
    /// </summary>
    private UserInfoSimple simple_ = new UserInfoSimple();

    #region 服务器籍贯的当前时间
    /// <summary>
    /// 服务器籍贯的当前时间
    /// </summary>
    [TDataMember(1)]
    public int ServerTime
    {
        get
        {
            return ServerCurrentSecond;
        }
        // Assigning stores only the difference from the local clock, so the getter keeps advancing
        // with CurrentSecond afterwards. Because the getter also adds the time-zone term, reading
        // right after setting returns the assigned value plus (TimeZoneOffsetInServer -
        // TimeZoneOffset) * 3600. That term is zero only when both zones match.
        set
        {
            _Server2ClientTime = value - dorraVan.RootData.CurrentSecond;
        }
    }
    #endregion

    #region 以下为main表数据
    #region ID
    /// <summary>
    /// ID
    /// </summary>
    [TDataMember(2)]
    public int uid
    {
      get
      {
        return simple_.usrid;
      }
      set
      {
        simple_.usrid = value;
      }
    }
    #endregion

    #region 昵称
    /// <summary>
    /// 昵称
    /// </summary>
    [TDataMember(3)]
    public string name
    {
      get
      {
        return simple_.nickname;
      }
      set
      {
        simple_.nickname = value;
      }
    }
    #endregion

    #region 等级 >0
    /// <summary>
    /// 等级 >0
    /// </summary>
    [TDataMember(4)]
    public int level
    {
      get
      {
        return this.simple.level;
      }
      // The new level is stored first because staminalimit reads this.level. Reversing the two
      // lines would set the cap for the previous level. Example: assigning 10 with the shown
      // defaults sets max_value to 78.
      set
      {
        this.simple.level = value;
        stamina_point.max_value = staminalimit;
      }
    }
    #endregion

    #region 金币 >=0
    /// <summary>
    /// 金币 >=0
    /// </summary>
    [TDataMember(5)]
    public int coin
    { get; set; }
    #endregion

    #region 钻石 >=0
    /// <summary>
    /// 钻石 >=0
    /// </summary>
    [TDataMember(6)]
    public int diamond
    {
      get
      {
        // The total is never stored. It is the sum of the two pools, which Write sends as fields
        // 79 and 80.
        return systemsend_diamond + charge_diamond;
      }
      // An assignment becomes pool changes. A rise goes entirely into systemsend_diamond. A drop
      // is taken from charge_diamond first; once the drop reaches the size of that pool, the pool
      // is emptied and systemsend_diamond becomes the new total. Example: system 30 and charge 50
      // give a total of 80. Setting 60 leaves charge 30 and system 30; setting 20 leaves charge 0
      // and system 20.
      set
      {
        if (this.diamond <= value)
        {
          systemsend_diamond += value - this.diamond;
          return;
        }
        int cost = this.diamond - value;
        // A cost equal to charge_diamond falls to the branch below, which gives the same totals as
        // subtracting it from the charged pool.
        if (cost < charge_diamond)
        {
          charge_diamond -= cost;
          return;
        }
        //else
        {
          charge_diamond = 0;
          // Storing the new total in the system pool covers the part of the cost that the charged
          // pool could not pay.
          systemsend_diamond = value;
        }
      }
    }
    #endregion

    #region 荣誉 >=0
    /// <summary>
    /// 荣誉 >=0
    /// </summary>
    [TDataMember(7)]
    public int honor
    { get; set; }
    #endregion

    #region 耐力值 >=0
    /// <summary>
    /// 耐力值 >=0
    /// </summary>
    [TDataMember(8)]
    public int stamina
    {
      // The serialized stamina is the stored basevalue. GetStamina reads stamina_point.value
      // instead; how that differs from basevalue is decided by RecoverPoint.
      get { return stamina_point.basevalue; }
      set { stamina_point.basevalue = value; }
    }

    public int GetStamina()
    {
      return this.stamina_point.value;
    }
    #endregion

    #region 耐力值恢复时间 seconds
    /// <summary>
    /// 耐力值恢复时间 seconds
    /// </summary>
    [TDataMember(9)]
    public int stamina_time
    {
      // Stored as stamina_point.base_time and sent as field 9 next to the stamina amount.
      get { return stamina_point.base_time; }
      set { stamina_point.base_time = value; }
    }
    #endregion

    #region 耐力上限
    public int staminalimit
    {
      get
      {
        // Level 1 gets exactly StaminaBaseLimit, and each further level adds StaminaParamater. A
        // level of 0 or below gives less than the base: level 0 gives 60 - 2 = 58 with the shown
        // defaults.
        return ((this.level - 1) * StaminaParamater + StaminaBaseLimit);
      }
    }
    #endregion

    #region 行动值
    /// <summary>
    /// 行动值
    /// </summary>
    [TDataMember(10)]
    public int energy
    {
      get { return energy_point.basevalue; }
      set { energy_point.basevalue = value; }
    }

    public int GetEnergy()
    {
      // Like GetStamina, this reads the RecoverPoint's value rather than the serialized basevalue.
      return this.energy_point.value;
    }
    #endregion

    #region 行动值恢复时间 seconds
    /// <summary>
    /// 行动值恢复时间 seconds
    /// </summary>
    [TDataMember(11)]
    public int energy_time
    {
      get { return energy_point.base_time; }
      set { energy_point.base_time = value; }
    }
    #endregion

    #region 行动值上限
    public int energylimit
    {
      get
      {
        return EnergyLimit;
      }
    }
    #endregion

    #region 主玩家卡牌ID
    /// <summary>
    /// 主玩家卡牌ID
    /// </summary>
    [TDataMember(12)]
    public int maindoll_id
    {
      get
      {
        // Changing this id makes the maindoll property look the doll up again the next time it is
        // read.
        return this.simple_.maindoll;
      }
      set
      {
        this.simple_.maindoll = value;
      }
    }
    #endregion

    #region 战斗力 >=0
    /// <summary>
    /// 战斗力 >=0
    /// </summary>
    [TDataMember(13)]
    public int battle_value
    {
      // RefreshBattleValue writes here only when its recomputed sum differs from the stored value.
      get { return this.simple_.battle_value; }
      set { this.simple_.battle_value = value; }
    }
    #endregion

    #region 经验值
    /// <summary>
    /// 经验值
    /// </summary>
    [TDataMember(14)]
    public int experience
    { get; set; }
    #endregion

    #region 荣誉值>0
    /// <summary>
    /// 荣誉值>0
    /// </summary>
    [TDataMember(15)]
    public int glory
    { get; set; }
    #endregion
    #endregion

    #region 以下为table表数据
    #region 卡片信息  map<int card_id, DollInfo detail>
    /// <summary>
    /// Keyed by card id. GetDoll, relation_dict and the battle-data builders index it, and
    /// relation_dict rebuilds its cache when this map's Count changes.
    /// </summary>
    private Dictionary<int, DollInfo> _dolls = new Dictionary<int, DollInfo>();

    /// <summary>
    /// 卡片信息  map<int card_id, DollInfo detail>
    /// </summary>
    [TDataMember(31)]
    public Dictionary<int, DollInfo> dolls
    {
      get { return _dolls; }
      // The setter is private, so outside code can only change the existing dictionary. Read
      // assigns a new one only when this is null.
      private set { _dolls = value; }
    }
    #endregion

    #region 队伍信息
    /// <summary>
    /// 队伍信息
    /// </summary>
    [TDataMember(32)]
    public FormInfo form
    { get; set; }
    #endregion

    #region 关卡信息
    /// <summary>
    /// Looked up by id through GetStageInfo, which returns null for unknown ids.
    /// </summary>
    private Dictionary<int, StageInfo> _stages = new Dictionary<int, StageInfo>();

    /// <summary>
    /// 关卡信息
    /// </summary>
    [TDataMember(35)]
    public Dictionary<int, StageInfo> stages
    {
      get { return _stages; }
      private set { _stages = value; }
    }
    #endregion

    #region 背包信息
    /// <summary>
    /// No setter. Read fills this instance in place and creates a new one only if the field is
    /// null.
    /// </summary>
    private Package _package = new Package();

    /// <summary>
    /// 背包信息
    /// </summary>
    [TDataMember(36)]
    public Package package
    {
      get { return _package; }
    }
    #endregion

    #region 装备系统
    private Equipments _equipments = new Equipments();

    /// <summary>
    /// 装备系统
    /// </summary>
    [TDataMember(37)]
    public Equipments equipments
    {
      get { return _equipments; }
    }
    #endregion

    #region 战车信息
    /// <summary>
    /// Keyed by the ids that forms refer to through monster_id. GetMonsterInfo returns null for a
    /// missing id and is handed to each doll as its monster callback.
    /// </summary>
    private Dictionary<int, MonsterInfo> _monsters = new Dictionary<int, MonsterInfo>();

    /// <summary>
    /// 战车信息
    /// </summary>
    [TDataMember(41)]
    public Dictionary<int, MonsterInfo> monsters
    {
      get { return _monsters; }
      set { _monsters = value; }
    }
    #endregion

    #region 饰品信息
    private Accessories _accessories = new Accessories();
    /// <summary>
    /// 饰品信息
    /// </summary>
    [TDataMember(42)]
    public Accessories accessories
    {
      get { return _accessories; }
    }
    #endregion

    #region 天赋系统
    /// <summary>
    /// Selects the active entry of _talents by key. The talent getter may reset it to 0, and that
    /// reset value is what Write then sends as field 43.
    /// </summary>
    private int _talent_idx;

    /// <summary>
    /// 天赋系统
    /// </summary>
    [TDataMember(43)]
    public int talent_idx
    {
      get { return _talent_idx; }
      set { _talent_idx = value; }
    }

    private Dictionary<Int32, Talent> _talents = new Dictionary<Int32, Talent>();
    [TDataMember(44)]
    public Dictionary<Int32, Talent> talents
    {
      get { return _talents; }
      set { _talents = value; }
    }

    /// <summary>
    /// Returns null when no talents exist. Otherwise the lookup needs _talent_idx to be a key in
    /// _talents. With keys 1 and 2 and an index of 0, the index is below Count, so no reset happens
    /// and the Dictionary indexer throws KeyNotFoundException. A negative index is also passed
    /// straight to the indexer.
    /// </summary>
    public Talent talent
    {
      get
      {
        if (_talents.Count == 0)
        {
          return null;
        }
        else
        {
          // When the index reaches or exceeds the number of talents, it is reset to 0. Because the
          // count is non-zero in this branch, the inner Add is not reached. The final lookup uses
          // _talent_idx as a dictionary key.
          if (_talent_idx >= _talents.Count)
          {
            _talent_idx = 0;
            if (_talents.Count == 0)
            {
              _talents.Add(0, new Talent());
            }
          }
          return _talents[_talent_idx];
        }
      }
    }
    #endregion

    #region 洗练信息
    private int _smelting;

    /// <summary>
    /// 洗练信息
    /// </summary>
    [TDataMember(45)]
    public int smelting
    {
      get { return _smelting; }
      set { _smelting = value; }
    }
    #endregion

    #region 竞技场信息
    /// <summary>
    /// No default object: this stays null until field 46 is read or the property is assigned.
    /// RefreshArenaBattleValue and RefreshArtifactProperties check for null, but
    /// GenerateArenaBattleData and RefreshArenaForm use it directly, so it must exist before they
    /// are called.
    /// </summary>
    private ArenaInfo _arena_info;

    /// <summary>
    /// 竞技场信息
    /// </summary>
    [TDataMember(46)]
    public ArenaInfo arena_info
    {
      get { return _arena_info; }
      set { _arena_info = value; }
    }
    #endregion

    #region 副本的mask
    private int _skirmish;

    /// <summary>
    /// 副本的mask
    /// </summary>
    [TDataMember(47)]
    public int skirmish
    {
      get { return _skirmish; }
      set { _skirmish = value; }
    }
    #endregion

    #region 故事剧情信息
    private Dictionary<int, StoryRewardInfo> _story_rewards = new Dictionary<int, StoryRewardInfo>();

    /// <summary>
    /// 故事剧情信息
    /// </summary>
    [TDataMember(49)]
    public Dictionary<int, StoryRewardInfo> story_rewards
    {
      get { return _story_rewards; }
      set { _story_rewards = value; }
    }
    #endregion

    #region 世界BOSS
    private WorldBoss _worldboss = new WorldBoss();

    /// <summary>
    /// 世界BOSS
    /// </summary>
    [TDataMember(50)]
    public WorldBoss worldboss
    {
      get { return _worldboss; }
      set { _worldboss = value; }
    }
    #endregion

    #region 战功
    private int _battlecoin;

    /// <summary>
    /// 战功
    /// </summary>
    [TDataMember(51)]
    public int battlecoin
    {
      get { return _battlecoin; }
      set { _battlecoin = value; }
    }
    #endregion

    #region 官衔
    private int _official_time;
    /// <summary>
    /// 官衔
    /// </summary>
    [TDataMember(52)]
    public int official_time
    {
      get { return _official_time; }
      set
      {
        _official_time = value;
      }
    }

    /// <summary>
    /// Cached rank row for the level it was fetched at. The official_rank getter decides when to
    /// fetch it again.
    /// </summary>
    private dorraVan.OfficialRank official_rank_;

    public dorraVan.OfficialRank official_rank
    {
      get
      {
        if (official_rank_ == null)
        {
          // The first access fetches the rank row for the current level.
          official_rank_ = dorraVan.RootData.GetOfficialRank(this.level);
        }
        else
        {
          // A rank row covers delta_lev levels starting at its lev. Example: lev 10 with delta_lev
          // 5 serves levels 10 to 14; level 15 (dlev 5) or level 9 (dlev -1) fetches a new row.
          var dlev = this.level - official_rank_.lev;
          if (dlev < 0 || dlev >= official_rank_.delta_lev)
          {
            official_rank_ = dorraVan.RootData.GetOfficialRank(this.level);
          }
        }
        return this.official_rank_;
      }
    }

    public bool official_reward
    {
      get
      {
        // True once server time has passed official_time. Equal times still give false.
        return ServerCurrentSecond > official_time;
      }
    }
    #endregion

    #region 阵法信息
    private TacticalInfo _tactical = new TacticalInfo();

    /// <summary>
    /// 阵法信息
    /// </summary>
    [TDataMember(53)]
    public TacticalInfo tactical
    {
      get { return _tactical; }
      set { _tactical = value; }
    }
    #endregion

    #region 战国史迹
    private Dictionary<int, CityInfo> city_assets_ = new Dictionary<int, CityInfo>();

    /// <summary>
    /// 战国史迹
    /// </summary>
    [TDataMember(54)]
    public Dictionary<int, CityInfo> city_assets
    {
      get { return city_assets_; }
      set { city_assets_ = value; }
    }
    #endregion

    #region 新手引导
    private TutorialInfo _tutorial = new TutorialInfo();

    /// <summary>
    /// 新手引导
    /// </summary>
    [TDataMember(55)]
    public TutorialInfo tutorial
    {
      get { return _tutorial; }
      set { _tutorial = value; }
    }
    #endregion

    #region 好友
    /// <summary>
    /// 好友
    /// </summary>
    [TDataMember(57)]
    public Dictionary<int, FriendInfo> friends = new Dictionary<int, FriendInfo>();

    #endregion

    #region 通天塔
    /// <summary>
    /// 通天塔
    /// </summary>
    [TDataMember(56)]
    public TowerBattleInfo tower_battle
    { get; set; }
    #endregion

    #region 铜钱抽奖信息
    /// <summary>
    /// 铜钱抽奖信息
    /// </summary>
    [TDataMember(58)]
    public MoneyLottery money_lottery
    { get; set; }
    #endregion

    #region 钻石抽取信息
    /// <summary>
    /// 钻石抽取信息
    /// </summary>
    [TDataMember(59)]
    public DiamondLottery diamond_lottery
    { get; set; }
    #endregion

    #region 任务信息
    private Dictionary<int, Mission> _missions = new Dictionary<int, Mission>();

    /// <summary>
    /// 任务信息
    /// </summary>
    [TDataMember(60)]
    public Dictionary<int, Mission> missions
    {
      get { return _missions; }
      set { _missions = value; }
    }
    #endregion

    #region Vip信息
    /// <summary>
    /// Vip信息
    /// </summary>
    [TDataMember(61)]
    public int vip_level
    {
      get
      {
        return this.simple_.vip_level;
      }
      set
      {
        this.simple_.vip_level = value;
      }
    }
    #endregion

    #region 消费
    /// <summary>
    /// 消费
    /// </summary>
    [TDataMember(62)]
    public int consume
    { get; set; }
    #endregion

    #region Vip信息
    /// <summary>
    /// Vip信息
    /// </summary>
    [TDataMember(63)]
    public DiamondLottery vip_lottery
    { get; set; }
    #endregion

    #region Vip信息
    /// <summary>
    /// Vip信息
    /// </summary>
    [TDataMember(64)]
    public VipInfo vip_info
    { get; set; }
    #endregion

    #region 玩家创建时间
    /// <summary>
    /// 玩家创建时间
    /// </summary>
    [TDataMember(65)]
    public int create_time
    { get; set; }
    #endregion

    #region 充值信息
    /// <summary>
    /// Like achievements, main_mission and artifacts, this map has no default and stays null until
    /// its field is read or assigned. Write leaves the field out while it is null.
    /// </summary>
    private Dictionary<string, PaymentInfo> _payment_info;

    /// <summary>
    /// 充值信息
    /// </summary>
    [TDataMember(66)]
    public Dictionary<string, PaymentInfo> payment_info
    {
      get { return _payment_info; }
      set { _payment_info = value; }
    }
    #endregion

    #region 地区
    private int _pid;

    /// <summary>
    /// 地区
    /// </summary>
    [TDataMember(67)]
    public int pid
    {
      get { return _pid; }
      set { _pid = value; }
    }
    #endregion

    #region 开月卡信息
    private int _month;

    /// <summary>
    /// 开月卡信息
    /// </summary>
    [TDataMember(68)]
    public int month
    {
      get { return _month; }
      set { _month = value; }
    }
    #endregion

    #region 永久开月卡信息
    private bool _forever;

    /// <summary>
    /// 永久开月卡信息
    /// </summary>
    [TDataMember(69)]
    public bool forever
    {
      get { return _forever; }
      set { _forever = value; }
    }
    #endregion

    #region 剧情结束奖励领取记录
    /// <summary>
    /// 剧情结束奖励领取记录
    /// </summary>
    [TDataMember(70)]
    public List<int> story_end_rewards
    { get; set; }
    #endregion

    #region 每日关卡
    /// <summary>
    /// 每日关卡
    /// </summary>
    [TDataMember(71)]
    public Dictionary<int, DailyStageRecord> daily_stages
    { get; set; }
    #endregion

    #region 军团信息
    private ArmyInfo _army_info = new ArmyInfo();

    /// <summary>
    /// 军团信息
    /// </summary>
    [TDataMember(72)]
    public ArmyInfo army_info
    {
      get { return _army_info; }
      set { _army_info = value; }
    }
    #endregion

    #region 是否同意秘密声明
    private int _isagree_personinfo;

    /// <summary>
    /// 是否同意秘密声明
    /// </summary>
    [TDataMember(73)]
    public int isagree_personinfo
    {
      get { return _isagree_personinfo; }
      set { _isagree_personinfo = value; }
    }
    #endregion

    #region 是否同意广告声明
    private int _isagree_advertinfo;

    /// <summary>
    /// 是否同意广告声明
    /// </summary>
    [TDataMember(74)]
    public int isagree_advertinfo
    {
      get { return _isagree_advertinfo; }
      set { _isagree_advertinfo = value; }
    }
    #endregion

    #region 被掠夺剩余保护时间
    private int _robbery_protect_time;

    /// <summary>
    /// 被掠夺剩余保护时间
    /// </summary>
    [TDataMember(75)]
    public int robbery_protect_time
    {
      get { return _robbery_protect_time; }
      set { _robbery_protect_time = value; }
    }
    #endregion

    #region 成就信息
    private Dictionary<int, AchievementInfo> _achievements;

    /// <summary>
    /// 成就信息
    /// </summary>
    [TDataMember(76)]
    public Dictionary<int, AchievementInfo> achievements
    {
      get { return _achievements; }
      set { _achievements = value; }
    }
    #endregion

    #region 推荐key
    private string _recommand_key;

    /// <summary>
    /// 推荐key
    /// </summary>
    [TDataMember(77)]
    public string recommand_key
    {
      get { return _recommand_key; }
      set { _recommand_key = value; }
    }
    #endregion

    #region 推荐uid
    /// <summary>
    /// Starts at -1 rather than 0. Write always sends it, so an instance that never read field 78
    /// sends -1.
    /// </summary>
    private int _recommand_usrid = -1;

    /// <summary>
    /// 推荐uid
    /// </summary>
    [TDataMember(78)]
    public int recommand_usrid
    {
      get { return _recommand_usrid; }
      set { _recommand_usrid = value; }
    }
    #endregion

    #region 充值钻石
    /// <summary>
    /// Pool of charged diamonds. Recharge adds to it, and the diamond setter drains it before
    /// systemsend_diamond.
    /// </summary>
    private int _charge_diamond;

    /// <summary>
    /// 充值钻石
    /// </summary>
    [TDataMember(79)]
    public int charge_diamond
    {
      get { return _charge_diamond; }
      set { _charge_diamond = value; }
    }
    #endregion

    #region 系统赠送钻石
    private int _systemsend_diamond;

    /// <summary>
    /// 系统赠送钻石
    /// </summary>
    [TDataMember(80)]
    public int systemsend_diamond
    {
      get { return _systemsend_diamond; }
      set { _systemsend_diamond = value; }
    }
    #endregion

    #region 赠送时间
    private Dictionary<int, GiftInfo> _gift = new Dictionary<int, GiftInfo>();

    /// <summary>
    /// 赠送时间
    /// </summary>
    [TDataMember(81)]
    public Dictionary<int, GiftInfo> gift
    {
      get { return _gift; }
      set { _gift = value; }
    }
    #endregion

    #region 累计充值钻石
    private int _recharge_consume;

    /// <summary>
    /// 累计充值钻石
    /// </summary>
    [TDataMember(82)]
    public int recharge_consume
    {
      get { return _recharge_consume; }
      set { _recharge_consume = value; }
    }
    #endregion

    #region backup_form
    /// <summary>
    /// backup_form
    /// </summary>
    [TDataMember(83)]
    public List<FormInfo> backup_form
    { get; set; }
    #endregion

    #region 首冲
    private bool _isGetFirstRechargeReward;

    /// <summary>
    /// 首冲
    /// </summary>
    [TDataMember(84)]
    public bool isGetFirstRechargeReward
    {
      get { return _isGetFirstRechargeReward; }
      set { _isGetFirstRechargeReward = value; }
    }
    #endregion

    #region 已修改名字的次数
    private int _rename_count;

    /// <summary>
    /// 已修改名字的次数
    /// </summary>
    [TDataMember(85)]
    public int rename_count
    {
      get { return _rename_count; }
      set { _rename_count = value; }
    }
    #endregion

    #region main_mission
    private Dictionary<int, MainMission> _main_mission;

    /// <summary>
    /// main_mission
    /// </summary>
    [TDataMember(86)]
    public Dictionary<int, MainMission> main_mission
    {
      get { return _main_mission; }
      set { _main_mission = value; }
    }
    #endregion

    #region artifacts
    /// <summary>
    /// Keyed by artifact id. While it is null, GetArtifactProperty returns an empty list and
    /// RefreshArtifactProperties returns without touching its caches.
    /// </summary>
    private Dictionary<int, ArtifactInfo> _artifacts;

    /// <summary>
    /// artifacts
    /// </summary>
    [TDataMember(87)]
    public Dictionary<int, ArtifactInfo> artifacts
    {
      get { return _artifacts; }
      set { _artifacts = value; }
    }

    /// <summary>
    /// Main-form artifact bonuses built by RefreshArtifactProperties. It stays null until that
    /// method has run with a non-null artifacts map.
    /// </summary>
    private List<ArtifactProperty> artifact_properties_;

    public List<ArtifactProperty> artifact_properties { get { return artifact_properties_; } }

    /// <summary>
    /// The same bonuses judged against the arena form's nation counts. Its special-slot entries are
    /// the same object instances as those in the main list.
    /// </summary>
    private List<ArtifactProperty> arena_artifact_properties_;

    public List<ArtifactProperty> arena_artifact_properties { get { return arena_artifact_properties_; } }


    /// <summary>
    /// Builds a fresh, uncached bonus list for the given card ids. It counts the owned dolls of
    /// each nation in slots. Then, for each artifact that has data and a level above 0, it adds the
    /// level bonuses that qualify and every filled special slot. No cache is read or written, so
    /// any formation can be evaluated. GetDoll makes ids that are 0, negative or not owned count as
    /// nothing.
    /// </summary>
    public List<ArtifactProperty> GetArtifactProperty(List<int> slots)
    {
      var props = new List<ArtifactProperty>();

      if (artifacts == null)
      {
        return props;
      }

      #region 副将布阵国家个数
      // Example: slots holding two owned dolls of one nation and one of another give counts 2 and
      // 1. An id that appears twice in slots is counted twice.
      Dictionary<dorraVan.Nation, int> form_nation_count = new Dictionary<dorraVan.Nation, int>();
      foreach (var slot in slots)
      {
        var doll = GetDoll(slot);
        if (doll != null)
        {
          int temp = 0;
          // TryGetValue only tests presence here: the first doll of a nation sets the count to 1,
          // and later ones increment it.
          if (!form_nation_count.TryGetValue(doll.desc.nation, out temp))
          {
            form_nation_count[doll.desc.nation] = 1;
          }
          else
          {
            form_nation_count[doll.desc.nation]++;
          }
        }

      }
      #endregion

      foreach (var kv in artifacts)
      {
        var artifact_data = kv.Value.data;
        if (artifact_data == null)
        {
          continue;
        }

        var art_level = kv.Value.level;
        // An artifact at level 0 contributes nothing, neither level bonuses nor special-slot
        // bonuses.
        if (kv.Value.level == 0)
        {
          continue;
        }

        #region 等级加成
        // level_info is walked in list order, and the walk stops at the first entry whose level is
        // above the artifact's level. Entries must therefore be in ascending level: a lower-level
        // entry placed after a higher one is never reached. Null entries are skipped.
        for (int i = 0; i < artifact_data.level_info.Count; i++)
        {
          var lv = artifact_data.level_info[i];
          if (lv == null)
          {
            continue;
          }

          if (art_level < lv.level)
          {
            break;
          }


          // An entry with countreq 0 always applies. Otherwise, its nation needs at least countreq
          // dolls in the slots. Example: with three dolls of nation N, an entry requiring 3 of N
          // applies and one requiring 4 does not.
          if (lv.countreq == 0 || (form_nation_count.ContainsKey(lv.nation) && lv.countreq <= form_nation_count[lv.nation]))
          {
            props.Add(new ArtifactProperty(lv.property));
          }
        }

        #endregion

        #region 特性加成
        // Special slots 1 to 9 are read. A slot whose info has id 0 is empty and adds nothing.
        // Each filled slot contributes once, whatever the formation.
        for (int i = 1; i <= 9; i++)
        {
          var spe = kv.Value.GetSpecialSlotInfo(i);
          if (spe.id != 0)
          {
            var ap = new ArtifactProperty(spe.property);
            props.Add(ap);
          }
        }
        #endregion
      }
      return props;
    }

    /// <summary>
    /// Snapshot of each artifact's level, keyed by artifact id, taken when the cached lists were
    /// last built.
    /// </summary>
    private Dictionary<int, int> artifact_level_flag;

    /// <summary>
    /// Snapshot of special-slot values keyed by nation * 1048576 + slot index (slots 0 to 9).
    /// Example: nation value 3 and slot 4 give 3145728 + 4 = 3145732. The key holds the nation, not
    /// the artifact id, so two artifacts of the same nation write to the same keys and the one
    /// iterated last remains.
    /// </summary>
    private Dictionary<int, int> artifact_special_flag;

    /// <summary>
    /// Rebuilds artifact_properties_ and arena_artifact_properties_ from the artifacts and both
    /// formations. It first retakes the level and special-slot snapshots. It then counts nations in
    /// the main and arena forms and builds both lists in one pass, so they share one walk of each
    /// artifact's level table. Callers run it right before reading either list. When artifacts is
    /// null it returns without touching them.
    /// </summary>
    public void RefreshArtifactProperties(bool force)
    {
      if (artifacts == null)
      {
        return;
      }

      #region 检查刷新
      // When snapshots from an earlier call exist, they are compared below with the current
      // artifacts. The lines after the loop then clear both lists and the level snapshot, so the
      // snapshot and build steps that follow run on this call as well.
      if (artifact_level_flag != null && artifact_special_flag != null)
      {
        int level = 0;
        bool changed = false;
        foreach (var artifact in this._artifacts)
        {
          if (!artifact_level_flag.TryGetValue(artifact.Key, out level) ||
             artifact.Value.level != level)
          {
            break;
          }

          // Same key scheme as artifact_special_flag: the nation times 2^20, plus the slot index 0
          // to 9.
          int nation_mask = (int)artifact.Value.nation * 1048576;
          for (int i = 0; i <= 9; i++)
          {
            if (!artifact_special_flag.ContainsKey(nation_mask + i))
            {
              changed = true;
              break;
            }

            if (artifact_special_flag[nation_mask + i] != artifact.Value.GetSpecialSlot(i))
            {
              changed = true;
              break;
            }
          }
          if (changed)
          {
            break;
          }
        }
        artifact_properties_ = null;
        arena_artifact_properties_ = null;
        artifact_level_flag = null;
      }

      // Takes a fresh snapshot of every artifact's level and special slots, then drops both lists
      // so they are built again below.
      if (artifact_level_flag == null || artifact_special_flag == null)
      {
        artifact_level_flag = new Dictionary<int, int>();
        artifact_special_flag = new Dictionary<int, int>();
        foreach (var artifact in this.artifacts)
        {
          artifact_level_flag[artifact.Key] = artifact.Value.level;
          int nation_mask = (int)artifact.Value.nation * 1048576;
          for (int i = 0; i <= 9; i++)
          {
            int sp = artifact.Value.GetSpecialSlot(i);
            artifact_special_flag[nation_mask + i] = sp;
          }
        }
        artifact_properties_ = null;
        arena_artifact_properties_ = null;
      }
      #endregion


      if (force)
      {
        artifact_properties_ = null;
        arena_artifact_properties_ = null;
      }

      if (artifact_properties_ != null || arena_artifact_properties_ != null)
      {
        return;
      }

      #region 副将布阵国家个数
      // The main count is filled from form.slots and the arena count from the arena form's slots,
      // falling back to form.slots when there is no arena form.
      Dictionary<dorraVan.Nation, int> form_nation_count = new Dictionary<dorraVan.Nation, int>();

      Dictionary<dorraVan.Nation, int> arena_form_nation_count = new Dictionary<dorraVan.Nation, int>();
      // Without an arena form, the arena list is judged on the main form's slots, so both lists
      // come out equal. form itself must be non-null, because form.slots is read unconditionally.
      var arena_slots = (arena_info != null && arena_info.form != null) ? arena_info.form.slots : form.slots;
      foreach (var slot in form.slots)
      {
        var doll = GetDoll(slot);
        if (doll != null)
        {
          int temp = 0;
          if (!form_nation_count.TryGetValue(doll.desc.nation, out temp))
          {
            form_nation_count[doll.desc.nation] = 1;
          }
          else
          {
            form_nation_count[doll.desc.nation]++;
          }
        }
      }
      // Counted separately from the main form, so one artifact entry can qualify in one list and
      // not in the other.
      foreach (var slot in arena_slots)
      {
        var doll = GetDoll(slot);
        if (doll != null)
        {
          int temp = 0;
          if (!arena_form_nation_count.TryGetValue(doll.desc.nation, out temp))
          {
            arena_form_nation_count[doll.desc.nation] = 1;
          }
          else
          {
            arena_form_nation_count[doll.desc.nation]++;
          }
        }

      }
      #endregion


      // Both lists are created before the loop, so after this point neither is null, even when no
      // artifact qualifies.
      artifact_properties_ = new List<ArtifactProperty>();
      arena_artifact_properties_ = new List<ArtifactProperty>();
      foreach (var kv in artifacts)
      {
        var artifact_data = kv.Value.data;
        if (artifact_data == null)
        {
          continue;
        }

        var art_level = kv.Value.level;
        if (kv.Value.level == 0)
        {
          continue;
        }

        #region 等级加成
        for (int i = 0; i < artifact_data.level_info.Count; i++)
        {
          var lv = artifact_data.level_info[i];
          if (lv == null)
          {
            continue;
          }

          if (art_level < lv.level)
          {
            break;
          }


          // Each level entry is tested twice, once against the main counts and once against the
          // arena counts. A matching entry gets a separate ArtifactProperty in each list.
          if (lv.countreq == 0 || (form_nation_count.ContainsKey(lv.nation) && lv.countreq <= form_nation_count[lv.nation]))
          {
            artifact_properties_.Add(new ArtifactProperty(lv.property));
          }
          if (lv.countreq == 0 || (arena_form_nation_count.ContainsKey(lv.nation) && lv.countreq <= arena_form_nation_count[lv.nation]))
          {
            arena_artifact_properties_.Add(new ArtifactProperty(lv.property));
          }
        }
        #endregion

        #region 特性加成
        // Special-slot bonuses ignore formation, so the same ArtifactProperty instance goes into
        // both lists. A change made to it through one list shows in the other.
        for (int i = 1; i <= 9; i++)
        {
          var spe = kv.Value.GetSpecialSlotInfo(i);
          if (spe.id != 0)
          {
            var ap = new ArtifactProperty(spe.property);
            this.artifact_properties_.Add(ap);
            this.arena_artifact_properties_.Add(ap);
          }
        }
        #endregion
      }
    }
    #endregion

    #region 限时礼包状态
    private int _limitgift;

    /// <summary>
    /// 限时礼包状态
    /// </summary>
    [TDataMember(88)]
    public int limitgift
    { get { return _limitgift; } set { _limitgift = value; } }
    #endregion

    #region 抢购礼包购买状态
    private int _buylimitgift;

    /// <summary>
    /// 抢购礼包购买状态
    /// </summary>
    [TDataMember(89)]
    public int buylimitgift
    { get { return _buylimitgift; } set { _buylimitgift = value; } }
    #endregion

    #region 天赋抽卡次数
    private int _talent_count;

    /// <summary>
    /// 天赋抽卡次数
    /// </summary>
    [TDataMember(90)]
    public int talent_count
    {
      get { return _talent_count; }
      set { _talent_count = value; }
    }
    #endregion

    #region horses
    private Horses _horses = new Horses();

    /// <summary>
    /// horses
    /// </summary>
    [TDataMember(91)]
    public Horses horses
    {
      get { return _horses; }
      set { _horses = value; }
    }
    #endregion

    #region challenge_count
    private int _challenge_count = 0;

    /// <summary>
    /// challenge_count
    /// </summary>
    [TDataMember(92)]
    public int challenge_count
    {
      get { return _challenge_count; }
      set { _challenge_count = value; }
    }
    #endregion

    #region normal_horse_lottery_count
    private int _normal_horse_lottery_count = 0;

    /// <summary>
    /// normal_horse_lottery_count
    /// </summary>
    [TDataMember(93)]
    public int normal_horse_lottery_count
    {
      get { return _normal_horse_lottery_count; }
      set { _normal_horse_lottery_count = value; }
    }
    #endregion

    #region bole_horse_lottery_count
    private int _bole_horse_lottery_count = 0;

    /// <summary>
    /// bole_horse_lottery_count
    /// </summary>
    [TDataMember(94)]
    public int bole_horse_lottery_count
    {
      get { return _bole_horse_lottery_count; }
      set { _bole_horse_lottery_count = value; }
    }
    #endregion

    #endregion

    #region 其他函数定义
    #region 简略信息
    public UserInfoSimple simple
    {
      get
      {
        return simple_;
      }
    }
    #endregion

    #region 主将
    private DollInfo maindoll_;

    /// <summary>
    /// Looks the doll up again when nothing is cached or when maindoll_id has changed. TryGetValue
    /// leaves maindoll_ null for an unknown id, so an absent doll is searched for on every read.
    /// Unlike GetDoll, this path does not bind the monster and horse callbacks.
    /// </summary>
    public DollInfo maindoll
    {
      get
      {
        if (this.maindoll_ == null || this.maindoll_.card_id != maindoll_id)
        {
          this.dolls.TryGetValue(maindoll_id, out maindoll_);
        }
        return maindoll_;
      }
    }
    #endregion

    #region UseCoin
    /// <summary>
    /// No balance check is made: subtracting more than coin holds leaves it negative.
    /// </summary>
    public void UseCoin(int cnt)
    {
      this.coin -= cnt;
    }
    #endregion

    #region GetCoin
    public void GetCoin(int cnt)
    {
      this.coin += cnt;
    }
    #endregion

    #region UseDiamond
    /// <summary>
    /// Goes through the diamond setter, so charged diamonds are spent first. Example: with charge 5
    /// and system 20, UseDiamond(8) has a cost of 8, which is not below 5, so charge becomes 0 and
    /// system becomes 17.
    /// </summary>
    public void UseDiamond(int cnt)
    {
      this.diamond -= cnt;
    }
    #endregion

    #region Recharge
    /// <summary>
    /// Only positive amounts count. They go straight into charge_diamond and so raise diamond by
    /// the same amount. Zero or negative input is ignored.
    /// </summary>
    public void Recharge(int diamond)
    {
      if (diamond > 0)
      {
        charge_diamond += diamond;
      }
    }
    #endregion

    #region RechargeConsume
    /// <summary>
    /// Accumulates only positive amounts into recharge_consume. This total is separate from the
    /// diamond pools and does not change diamond.
    /// </summary>
    public void RechargeConsume(int consume)
    {
      if (consume > 0)
      {
        recharge_consume += consume;
      }
    }
    #endregion

    #region 经验信息
    private dorraVan.ExperienceInfo experience_info_;

    /// <summary>
    /// Experience row for the current level. It is fetched from RootData again whenever the cached
    /// row's lev no longer equals level. It is null when RootData returns null, which AddExperience
    /// checks.
    /// </summary>
    public dorraVan.ExperienceInfo experience_info
    {
      get
      {
        if (this.experience_info_ == null ||
          this.experience_info_.lev != this.level)
        {
          experience_info_ = dorraVan.RootData.GetExperienceInfo(this.level);
        }
        return this.experience_info_;
      }
    }

    #endregion

    #region GetTacticalSlot
    /// <summary>
    /// Maps form positions 0 to 5 to the tactical slot fields. Any other position, including
    /// positions 6 and above created by RefreshForm's padding, gives null. The arena calculations
    /// use this same tactical setup.
    /// </summary>
    public TacticalSlot GetTacticalSlot(int slot)
    {
      switch (slot)
      {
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
    #endregion

    #region GetTalent
    /// <summary>
    /// Plain keyed lookup that returns null for a missing index. Unlike the talent property, it
    /// never changes _talent_idx.
    /// </summary>
    public Talent GetTalent(int index)
    {
      Talent talent = null;
      _talents.TryGetValue(index, out talent);
      return talent;
    }
    #endregion

    #region AddExperience
    /// <summary>
    /// Adds experience and levels up as often as the pool allows, stopping at DollInfo.LevelMax.
    /// Each step subtracts the requirement of the current level. Does nothing at or above it.
    /// </summary>
    public void AddExperience(int exp)
    {
      // Nothing is added at or above the cap, so experience gained at the maximum level is
      // discarded.
      if (this.level >= DollInfo.LevelMax)
      {
        return;
      }

      this.experience += exp;

      // Example: level 5 with 10 experience gains 100, giving 110. If the level-5 row needs 50,
      // experience drops to 60 and level becomes 6. If the level-6 row needs 80, the loop stops
      // with 60 left over.
      while (this.level < DollInfo.LevelMax &&
        this.experience_info != null && this.experience >= this.experience_info.mainexp)
      {
        this.experience -= this.experience_info.mainexp;
        // The new level comes from the row's lev, and assigning it also raises the stamina cap.
        // Every experience_info read after this fetches the row for the new level.
        this.level = this.experience_info.lev + 1;
        // If the new level has no row, the method returns here. The leftover experience is kept
        // and the stamina bonus is skipped.
        if (this.experience_info == null)
        {
          return;
        }
        this.stamina_point.Refresh();
        // The stamina bonus comes from the new level's row, because experience_info was fetched
        // again after the level changed.
        this.stamina += this.experience_info.stamina;
      }
      // Reached when the loop ends normally. A null row for the current level clears experience;
      // for example, when the row was already missing before the loop, the whole gain is dropped.
      if (experience_info == null)
      {
        this.experience = 0;
      }
    }
    #endregion

    #region GetDoll
    /// <summary>
    /// Ids of 0 or below mark empty slots and return null without a lookup. Each time a doll is
    /// found, both of its callbacks are bound to this instance again, so dolls fetched here resolve
    /// their monster and horse through this player's data.
    /// </summary>
    public DollInfo GetDoll(int card_id)
    {
      if (card_id <= 0)
      {
        return null;
      }

      DollInfo doll;
      this.dolls.TryGetValue(card_id, out doll);

      if (doll != null)
      {
        doll.get_bind_monster_func_ = GetMonsterInfo;
        doll.get_horse_info_func_ = GetHorseInfo;
      }
      return doll;
    }
    #endregion

    #region GetDollByOrder
    /// <summary>
    /// Turns a form position into a card id through form.GetSlot, then into a doll. A negative
    /// position returns null before form is touched.
    /// </summary>
    public DollInfo GetDollByOrder(int index)
    {
      if (index < 0)
      {
        return null;
      }
      DollInfo doll = this.GetDoll(this.form.GetSlot(index));
      if (doll != null)
      {
        doll.get_bind_monster_func_ = GetMonsterInfo;
        doll.get_horse_info_func_ = GetHorseInfo;
      }
      return doll;
    }
    #endregion

    /// <summary>
    /// Collects every Team_PropFix passive skill that star level has unlocked, from the dolls in
    /// form_info.slots. Each doll's three passive skills and its star skill are tested against
    /// their own unlock thresholds. Duplicates from several dolls are all kept. Only starskillInfo
    /// is checked for null; the three passive skill infos are read unconditionally and must exist.
    /// </summary>
    public List<PassiveSkillInfo> GetTeamPassiveSkillInfo(FormInfo form_info)
    {
      var retval = new List<PassiveSkillInfo>();
      DollInfo doll = null;

      foreach (var card_id in form_info.slots)
      {
        doll = GetDoll(card_id);

        if (doll != null)
        {
          if (doll.skillPassive1Info.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix &&
            doll.star >= DollInfo.PassiveSkill1Unlock)
          {
            retval.Add(doll.skillPassive1Info);
          }

          if (doll.skillPassive2Info.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix &&
            doll.star >= DollInfo.PassiveSkill2Unlock)
          {
            retval.Add(doll.skillPassive2Info);
          }

          if (doll.skillPassive3Info.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix &&
            doll.star >= DollInfo.PassiveSkill3Unlock)
          {
            retval.Add(doll.skillPassive3Info);
          }
          // Unlike the three passive infos, the star skill may be missing, so it is checked for
          // null first.
          if (doll.starskillInfo != null &&
            doll.starskillInfo.type == dorraVan.PassiveSkillInfo.Type.Team_PropFix &&
            doll.star >= DollInfo.StarSkillUnlock)
          {
            retval.Add(doll.starskillInfo);
          }
        }
      }

      return retval;
    }

    #region GetFinalPropertyByOrder
    /// <summary>
    /// Returns PropValue.zero for an empty or unknown position. Otherwise it refreshes the artifact
    /// lists, then combines the doll with the player level, the tactical slot at the same position,
    /// the doll's relations, the active talent, the form's monster, the main form's team passives
    /// and the main artifact list.
    /// </summary>
    public dorraVan.PropValue GetFinalPropertyByOrder(int index)
    {
      DollInfo doll = GetDollByOrder(index);
      if (doll == null)
      {
        return dorraVan.PropValue.zero;
      }
      List<dorraVan.RoleRelation> relation = GetRoleRelations(doll.card_id);
      var tac_slot = GetTacticalSlot(index);
      MonsterInfo monster = GetFormMonsterInfo();
      RefreshArtifactProperties(false);
      return doll.GetFinalProperty(
          level,
          tac_slot,
          relation,
          talent, monster, null,
          GetTeamPassiveSkillInfo(form), artifact_properties_
          );
    }
    #endregion

    #region BindGetMonsterFunc
    /// <summary>
    /// A doll is bound only when its monster callback is null, and then both callbacks are set
    /// together. A doll that already has a monster callback keeps whatever horse callback it has.
    /// </summary>
    public void BindFuncForDolls()
    {
      foreach (var doll in dolls.Values)
      {
        if (doll.get_bind_monster_func_ == null)
        {
          doll.get_bind_monster_func_ = GetMonsterInfo;
          doll.get_horse_info_func_ = GetHorseInfo;
        }
      }
    }
    #endregion
    #region GetFormMonsterInfo
    public MonsterInfo GetFormMonsterInfo()
    {
      // Uses the main form's monster_id. The arena paths look up arena_info.form.monster_id
      // instead.
      return GetMonsterInfo(form.monster_id);
    }
    #endregion

    #region 战车信息
    public MonsterInfo GetMonsterInfo(int id)
    {
      MonsterInfo monster = null;
      this.monsters.TryGetValue(id, out monster);
      return monster;
    }
    #endregion

    #region GetHorseInfo
    /// <summary>
    /// Index 0 means no horse and returns null without touching horses. Other indexes go to the
    /// Horses indexer.
    /// </summary>
    public HorseInfo GetHorseInfo(int index)
    {
      if (index == 0)
      {
        return null;
      }
      return this.horses[index];
    }
    #endregion

    #region GetStageInfo
    public StageInfo GetStageInfo(int id)
    {
      StageInfo info = null;
      this.stages.TryGetValue(id, out info);
      return info;
    }

    /// <summary>
    /// GetDailyStageRecord
    /// </summary>
    /// <param name="uid"></param>
    /// <returns></returns>
    public DailyStageRecord GetDailyStageRecord(int uid)
    {
      DailyStageRecord record = null;
      this.daily_stages.TryGetValue(uid, out record);
      return record;
    }
    #endregion

    #region GenerateBattleData
    /// <summary>
    /// Builds a battle snapshot from the main form. It holds the identity fields, the dolls at
    /// positions 0 to 5, the form's monster id and the monster map, the horses of the placed dolls,
    /// role relation ids, the tactical setup, the level of every owned doll and the main artifact
    /// list.
    /// </summary>
    public BattleData GenerateBattleData()
    {
      BattleData battle_data = new BattleData();
      battle_data.usrid = this.uid;
      battle_data.nickname = this.name;
      battle_data.level = this.level;
      battle_data.battle_value = this.battle_value;
      battle_data.maindoll = this.maindoll_id;
      battle_data.vip = this.vip_level;
      battle_data.talent = this.talent;

      battle_data.slot0 = this.GetDollByOrder(0);
      battle_data.slot1 = this.GetDollByOrder(1);
      battle_data.slot2 = this.GetDollByOrder(2);
      battle_data.slot3 = this.GetDollByOrder(3);
      battle_data.slot4 = this.GetDollByOrder(4);
      battle_data.slot5 = this.GetDollByOrder(5);

      battle_data.form_monster_id = this.form.monster_id;
      battle_data.monsters = this.monsters;
      battle_data.horses = new Dictionary<int, HorseInfo>();
      // Horses are keyed by each doll's horse index. If two placed dolls share an index, only the
      // later slot's entry remains; a doll whose horse_info is null adds nothing.
      if (battle_data.slot0 != null)
      {
        if (battle_data.slot0.horse_info != null)
        {
          battle_data.horses[battle_data.slot0.horse] = battle_data.slot0.horse_info;
        }
      }
      if (battle_data.slot1 != null)
      {
        if (battle_data.slot1.horse_info != null)
        {
          battle_data.horses[battle_data.slot1.horse] = battle_data.slot1.horse_info;
        }
      }
      if (battle_data.slot2 != null)
      {
        if (battle_data.slot2.horse_info != null)
        {
          battle_data.horses[battle_data.slot2.horse] = battle_data.slot2.horse_info;
        }
      }
      if (battle_data.slot3 != null)
      {
        if (battle_data.slot3.horse_info != null)
        {
          battle_data.horses[battle_data.slot3.horse] = battle_data.slot3.horse_info;
        }
      }
      if (battle_data.slot4 != null)
      {
        if (battle_data.slot4.horse_info != null)
        {
          battle_data.horses[battle_data.slot4.horse] = battle_data.slot4.horse_info;
        }
      }
      if (battle_data.slot5 != null)
      {
        if (battle_data.slot5.horse_info != null)
        {
          battle_data.horses[battle_data.slot5.horse] = battle_data.slot5.horse_info;
        }
      }
      // An empty horse map is sent as null instead.
      if (battle_data.horses.Count == 0)
      {
        battle_data.horses = null;
      }
      // Reading relation_dict rebuilds relation_id_dict_ when the doll count has changed. Without
      // this read, relation_id_dict_ could still be null, or could cover a different set of dolls,
      // when the next line copies it.
      var temp = relation_dict;
      battle_data.relation_list = relation_id_dict_;
      battle_data.tactical = this.tactical;
      // Every owned doll, placed or not, is listed by card id with its level.
      battle_data.exist_dolls = new Dictionary<int, int>();
      foreach (var doll in this.dolls)
      {
        battle_data.exist_dolls.Add(doll.Key, doll.Value.level);
      }

      // force true rebuilds both artifact lists against the current forms before the main list is
      // taken.
      RefreshArtifactProperties(true);
      battle_data.artifact_properties = artifact_properties_;

      return battle_data;
    }
    #endregion

    #region 竞技场信息
    /// <summary>
    /// Arena counterpart of GenerateBattleData. Battle value and dolls come from arena_info and its
    /// form, while tactical, talent, monsters and relation ids are the player's shared ones.
    /// arena_info and its form must be non-null, and form.slots must hold at least six entries,
    /// because indexes 0 to 5 are read directly.
    /// </summary>
    public BattleData GenerateArenaBattleData()
    {
      BattleData battle_data = new BattleData();
      battle_data.usrid = this.uid;
      battle_data.nickname = this.name;
      battle_data.level = this.level;
      battle_data.battle_value = this.arena_info.battle_value;
      battle_data.maindoll = this.maindoll_id;
      battle_data.vip = this.vip_level;
      battle_data.talent = this.talent;

      var form = arena_info.form;
      // GetDoll is used here rather than GetDollByOrder, because the positions index the arena
      // form's slots, not the main form.
      battle_data.slot0 = this.GetDoll(form.slots[0]);
      battle_data.slot1 = this.GetDoll(form.slots[1]);
      battle_data.slot2 = this.GetDoll(form.slots[2]);
      battle_data.slot3 = this.GetDoll(form.slots[3]);
      battle_data.slot4 = this.GetDoll(form.slots[4]);
      battle_data.slot5 = this.GetDoll(form.slots[5]);

      battle_data.form_monster_id = form.monster_id;
      battle_data.monsters = this.monsters;
      battle_data.horses = new Dictionary<int, HorseInfo>();
      if (battle_data.slot0 != null)
      {
        if (battle_data.slot0.horse_info != null)
        {
          battle_data.horses[battle_data.slot0.horse] = battle_data.slot0.horse_info;
        }
      }
      if (battle_data.slot1 != null)
      {
        if (battle_data.slot1.horse_info != null)
        {
          battle_data.horses[battle_data.slot1.horse] = battle_data.slot1.horse_info;
        }
      }
      if (battle_data.slot2 != null)
      {
        if (battle_data.slot2.horse_info != null)
        {
          battle_data.horses[battle_data.slot2.horse] = battle_data.slot2.horse_info;
        }
      }
      if (battle_data.slot3 != null)
      {
        if (battle_data.slot3.horse_info != null)
        {
          battle_data.horses[battle_data.slot3.horse] = battle_data.slot3.horse_info;
        }
      }
      if (battle_data.slot4 != null)
      {
        if (battle_data.slot4.horse_info != null)
        {
          battle_data.horses[battle_data.slot4.horse] = battle_data.slot4.horse_info;
        }
      }
      if (battle_data.slot5 != null)
      {
        if (battle_data.slot5.horse_info != null)
        {
          battle_data.horses[battle_data.slot5.horse] = battle_data.slot5.horse_info;
        }
      }
      if (battle_data.horses.Count == 0)
      {
        battle_data.horses = null;
      }
      // As in GenerateBattleData, this read brings relation_id_dict_ up to date before it is
      // copied.
      var temp = relation_dict;
      battle_data.relation_list = relation_id_dict_;
      battle_data.tactical = this.tactical;
      battle_data.exist_dolls = new Dictionary<int, int>();
      foreach (var doll in this.dolls)
      {
        battle_data.exist_dolls.Add(doll.Key, doll.Value.level);
      }

      RefreshArtifactProperties(true);
      // Uses the arena list, which is built from the arena form's nation counts.
      battle_data.artifact_properties = arena_artifact_properties_;

      return battle_data;
    }
    #endregion

    #region RefreshTalent
    /// <summary>
    /// talent is null when no talents exist, so this needs at least one talent entry.
    /// </summary>
    public void RefreshTalent()
    {
      this.talent.Refresh();
    }
    #endregion

    #region RefreshForm
    /// <summary>
    /// Pads the given list in place with zeros to at least nine entries. Then, for each placed
    /// card, the first matching entry in reinforce is set to 0, so a card is not both placed and in
    /// reinforce. Example: slots [5, 7] and reinforce [7, 9] end as [5, 7, 0, 0, 0, 0, 0, 0, 0] and
    /// [0, 9]. Only one reinforce entry per placed card is cleared.
    /// </summary>
    public void RefreshForm(List<int> slots)
    {
      while (slots.Count < 9)
      {
        slots.Add(0);
      }
      // form.slots now refers to the caller's list object, so later changes the caller makes to
      // that list change the formation.
      this.form.slots = slots;

      for (int k = 0; k < this.form.slots.Count; k++)
      {
        var card_id = this.form.slots[k];
        if (card_id != 0)
        {
          for (int j = 0; j < this.form.reinforce.Count; j++)
          {
            if (this.form.reinforce[j] == card_id)
            {
              this.form.reinforce[j] = 0;
              break;
            }
          }
        }
      }
    }
    #endregion

    #region RefreshReinforce
    /// <summary>
    /// Replaces reinforce with the given list as it is. Unlike RefreshForm, it does not clear cards
    /// that are also in form.slots.
    /// </summary>
    public void RefreshReinforce(List<int> reinforce)
    {
      this.form.reinforce = reinforce;
    }
    #endregion

    #region RefreshArenaForm
    /// <summary>
    /// Stores the list as it is, with no padding. arena_info and its form must already exist.
    /// </summary>
    public void RefreshArenaForm(List<int> slots)
    {
      this.arena_info.form.slots = slots;
    }
    #endregion

    #region RefreshBattleValue
    /// <summary>
    /// Recomputes the main form's battle value over positions 0 to form.count - 1. It stores the
    /// new sum and returns true only if the sum differs from the stored value. The team passive
    /// list and chase count are recomputed inside the loop for each doll, with the same result
    /// every time; the arena version computes them once.
    /// </summary>
    public bool RefreshBattleValue()
    {
      int new_bv = 0;
      RefreshArtifactProperties(false);
      for (int i = 0; i < form.count; i++)
      {
        var doll = GetDollByOrder(i);
        if (doll != null)
        {
          var tac_slot = GetTacticalSlot(i);
          var relation = GetRoleRelations(doll.card_id);
          MonsterInfo monster = GetFormMonsterInfo();
          // The position index i selects both the doll and its tactical slot, so a doll's
          // contribution depends on where it stands.
          new_bv += doll.GetBattleValue(level, tac_slot, relation, talent, monster, null,
            GetTeamPassiveSkillInfo(form), artifact_properties_, GetFormChaseNum(form));
        }
      }

      if (new_bv == battle_value)
      {
        return false;
      }
      else
      {
        battle_value = new_bv;
        return true;
      }
    }
    #endregion

    #region RefreshArenaBattleValue
    /// <summary>
    /// Returns false without change when there is no arena form. Dolls and the monster come from
    /// the arena form, artifact bonuses from arena_artifact_properties_; the tactical slots are
    /// shared with the main calculation.
    /// </summary>
    public bool RefreshArenaBattleValue()
    {
      if (this.arena_info == null || this.arena_info.form == null)
      {
        return false;
      }

      var form = this.arena_info.form;

      int new_bv = 0;
      // Team passives and the chase count depend only on the arena form, so they are computed once
      // before the loop.
      var teampassive = GetTeamPassiveSkillInfo(form);
      var formChaseNum = GetFormChaseNum(form);

      RefreshArtifactProperties(false);
      for (int i = 0; i < form.count; i++)
      {
        var doll = GetDoll(form.slots[i]);
        if (doll != null)
        {
          var tac_slot = GetTacticalSlot(i);
          var relation = GetRoleRelations(doll.card_id);
          // The monster comes from the arena form's monster_id rather than the main form's.
          MonsterInfo monster = GetMonsterInfo(form.monster_id);
          new_bv += doll.GetBattleValue(level, tac_slot, relation, talent, monster, null,
            teampassive, arena_artifact_properties_, formChaseNum);
        }
      }

      if (new_bv == arena_info.battle_value)
      {
        return false;
      }
      else
      {
        arena_info.battle_value = new_bv;
        return true;
      }
    }

    /// <summary>
    /// Sums the chase chain length started by the attack skill of each doll in positions 0 to 5.
    /// Positions 6 and above never start a chain here, but they remain in the slot list that
    /// GetNextChaseInfo scans for follow-ups.
    /// </summary>
    public int GetFormChaseNum(FormInfo formInfo)
    {
      //主将武将没有连击 直接跳过
      int chaseNum = 0;
      for (int i = 0; i < formInfo.slots.Count; i++)
      {
        if (i >= 6)
        {
          break;
        }
        // Zero or negative ids are skipped as empty before GetDoll is called.
        if (formInfo.slots[i] > 0)
        {
          var doll = GetDoll(formInfo.slots[i]);
          if (doll != null)
          {
            chaseNum += GetDollChaseNum(doll.card_id, doll.skillAttack, formInfo.slots);
          }
        }
      }

      return chaseNum;
    }
    #endregion

    #region Vip
    /// <summary>
    /// Adds one level with no upper bound check.
    /// </summary>
    public void UpVipLevel()
    {
      this.vip_level += 1;
    }
    #endregion

    #region 连击
    /// <summary>
    /// Result of one chase step: the follow-up doll, the skill it uses, and the hit state that
    /// skill causes. The -1 defaults let GetNextChaseInfo tell that no candidate was found.
    /// </summary>
    public class ChaseInfo
    {
      public int dollId = -1;
      public int skillId = -1;
      public dorraVan.BeHitState cause;
    }

    /// <summary>
    /// 获取武将的连击技能数
    /// </summary>
    /// <param name="cardId"></param>
    /// <returns></returns>
    public int GetDollChaseNum(int cardId, int skillId, List<int> slots)
    {
      int flag = 0;

      bool searched = false;

      int curId = cardId;

      // GetSkillInfo must return a row for skillId, because causeHitSta is read from it without a
      // null check.
      var cause = dorraVan.RootData.GetSkillInfo(skillId).causeHitSta;

      // The starting skill is marked used, and each chosen chase skill is added, so no skill fires
      // twice in one chain. A doll may still appear again with a different skill, because only the
      // current doll is excluded.
      List<int> usedList = new List<int>() { skillId };
      do
      {
        ChaseInfo next = GetNextChaseInfo(curId, cause, usedList, slots);
        searched = (next == null);
        // The cap is checked after the lookup but before the step is counted, so flag never goes
        // above 12.
        if (flag >= 12)
        {
          break;
        }
        if (next != null)
        {
          flag++;
          curId = next.dollId;
          cause = next.cause;
          usedList.Add(next.skillId);
          // A step that causes state 0 is still counted, and the chain stops after it.
          if ((int)next.cause == 0)
          {
            searched = true;
          }
        }
      } while (!searched);

      return flag;
    }

    /// <summary>
    /// Scans the formation and returns the fastest doll, other than cardId, whose first or second
    /// chase skill reacts to state, is not in usedList and is unlocked by star level. Returns null
    /// when no doll qualifies.
    /// </summary>
    public ChaseInfo GetNextChaseInfo(int cardId, dorraVan.BeHitState state, List<int> usedList, List<int> slots)
    {
      var retval = new ChaseInfo();

      int speed = -1;

      //找出除了自己外，速度最快的连击武将
      for (int order = 0; order < slots.Count; order++)
      {
        //从左上角开始计算，然后是中间，右上
        int formOrder = 2 - order % 3 + order / 3 * 3;
        // The index formula reverses each group of three, so order 0 to 8 maps to positions 2, 1,
        // 0, 5, 4, 3, 8, 7, 6. slots.Count must be a multiple of three, or the last group reaches
        // past the end; with Count 7, order 6 maps to position 8.
        int slot = slots[formOrder];

        if (slot == cardId || slot == 0)
        {
          continue;
        }

        var doll = GetDoll(slot);
        if (doll == null)
        {
          // A placed card id that is not owned ends the whole search with null, not just the check
          // of this slot.
          return null;
        }

        int dollspeed = doll.info.speed;

        // Only a strictly faster doll can replace the current pick, so on equal speed the doll met
        // first in scan order wins. speed starts at -1, so any speed of 0 or more is considered.
        // speed changes only when a doll actually matches.
        if (dollspeed <= speed)
        {
          // 比之前计算出速度要小，跳过
          continue;
        }

        int chaseSkill1 = doll.skillChaseAttack1;
        int chaseSkill2 = doll.skillChaseAttack2;

        dorraVan.BeHitState chaseRequire = dorraVan.BeHitState.BeHit_Null;
        SkillInfo skillInfo = doll.skillChaseAttack1Info;
        if (skillInfo != null)
        {
          chaseRequire = skillInfo.chaseReq;

          // All three conditions must hold: the skill reacts to the current state, has not fired
          // in this chain, and the doll's star level reaches ChaseSkill1Unlock.
          if (chaseRequire == state && !usedList.Contains(chaseSkill1) && doll.star >= DollInfo.ChaseSkill1Unlock)
          {
            //查找合适的武将，并刷新速度
            speed = dollspeed;
            retval.dollId = slot;
            retval.skillId = chaseSkill1;
            retval.cause = skillInfo.causeHitSta;
            // The continue after a match gives chase skill 1 priority. Skill 2 is tested only when
            // skill 1 does not match.
            continue;
          }
        }

        skillInfo = doll.skillChaseAttack2Info;
        if (skillInfo != null)
        {
          chaseRequire = skillInfo.chaseReq;

          if (chaseRequire == state && !usedList.Contains(chaseSkill2) && doll.star >= DollInfo.ChaseSkill2Unlock)
          {
            //查找合适的武将，并刷新速度
            speed = dollspeed;
            retval.dollId = slot;
            retval.skillId = chaseSkill2;
            retval.cause = skillInfo.causeHitSta;
            continue;
          }
        }
      }

      // dollId still at -1 means no doll matched.
      if (retval.dollId == -1)
      {
        return null;
      }
      return retval;
    }

    #endregion

    #region 武将关系
    /// <summary>
    /// Relations that this owned doll takes part in. Returns null for a card that is not owned.
    /// </summary>
    public List<dorraVan.RoleRelation> GetRoleRelations(int dollid)
    {
      List<dorraVan.RoleRelation> li = null;
      relation_dict.TryGetValue(dollid, out li);
      return li;
    }

    private Dictionary<int, List<dorraVan.RoleRelation>> relation_dict
    {
      get
      {
        // The cache is rebuilt only when it is missing or the number of owned dolls differs.
        // Replacing one doll with another keeps the count and leaves the old lists in place.
        if (relation_dict_ == null || relation_dict_.Count != dolls.Count)
        {
          relation_dict_ = new Dictionary<int, List<dorraVan.RoleRelation>>();
          relation_id_dict_ = new Dictionary<int, List<int>>();

          foreach (var doll in dolls)
          {
            relation_dict_[doll.Key] = new List<dorraVan.RoleRelation>();
            relation_id_dict_[doll.Key] = new List<int>();
          }

          // A relation counts only if every non-zero card among card1 to card5 is owned. It is
          // then added to each member's list, with its id added to relation_id_dict_. Example: a
          // relation of cards 101 and 102 is listed for both when both are owned, and for neither
          // when 102 is missing.
          foreach (var relation in dorraVan.RootData.root_info_.roleRelations.Values)
          {
            if (relation.card1 != 0 && !dolls.ContainsKey(relation.card1))
            {
              continue;
            }
            if (relation.card2 != 0 && !dolls.ContainsKey(relation.card2))
            {
              continue;
            }
            if (relation.card3 != 0 && !dolls.ContainsKey(relation.card3))
            {
              continue;
            }
            if (relation.card4 != 0 && !dolls.ContainsKey(relation.card4))
            {
              continue;
            }
            if (relation.card5 != 0 && !dolls.ContainsKey(relation.card5))
            {
              continue;
            }


            var fetter_id = relation.id;
            if (relation.card1 != 0 && dolls.ContainsKey(relation.card1))
            {
              relation_dict_[relation.card1].Add(relation);
              relation_id_dict_[relation.card1].Add(fetter_id);
            }
            if (relation.card2 != 0 && dolls.ContainsKey(relation.card2))
            {
              relation_dict_[relation.card2].Add(relation);
              relation_id_dict_[relation.card2].Add(fetter_id);
            }
            if (relation.card3 != 0 && dolls.ContainsKey(relation.card3))
            {
              relation_dict_[relation.card3].Add(relation);
              relation_id_dict_[relation.card3].Add(fetter_id);
            }
            if (relation.card4 != 0 && dolls.ContainsKey(relation.card4))
            {
              relation_dict_[relation.card4].Add(relation);
              relation_id_dict_[relation.card4].Add(fetter_id);
            }
            if (relation.card5 != 0 && dolls.ContainsKey(relation.card5))
            {
              relation_dict_[relation.card5].Add(relation);
              relation_id_dict_[relation.card5].Add(fetter_id);
            }
          }
        }
        return relation_dict_;
      }
    }


    private Dictionary<int, List<dorraVan.RoleRelation>> relation_dict_;

    /// <summary>
    /// Relation ids per card. Only the relation_dict getter fills it, and the battle-data builders
    /// send it as relation_list.
    /// </summary>
    private Dictionary<int, List<int>> relation_id_dict_;
    #endregion
    #endregion

    #region Read
    /// <summary>
    /// Reads fields until a Stop marker, dispatching on field ID. A field whose wire type does not
    /// match, or whose ID is unknown, is skipped with TProtocolUtil.Skip so the stream stays
    /// aligned. Maps are merged into the existing dictionaries: values under keys already present
    /// are reused and read over, new keys are added, and keys missing from the stream are kept. The
    /// two lists are replaced instead. Properties are set through their setters, so side effects
    /// such as the clock offset and stamina cap apply.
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
              // Sets the shared clock offset by comparing the received server time with the local
              // clock at the moment of reading.
              ServerTime = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 2:
            if (field.Type == TType.I32)
            {
              uid = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 3:
            if (field.Type == TType.String)
            {
              name = iprot.ReadString();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 4:
            if (field.Type == TType.I32)
            {
              // The level setter also resets stamina_point's cap, so the cap matches the level
              // read here.
              level = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 5:
            if (field.Type == TType.I32)
            {
              coin = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 6:
            if (field.Type == TType.I32)
            {
              // The diamond setter splits this total into the two pools based on what they held
              // before. When fields arrive in Write's order, fields 79 and 80 follow and overwrite
              // both pools directly.
              diamond = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 7:
            if (field.Type == TType.I32)
            {
              honor = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 8:
            if (field.Type == TType.I32)
            {
              stamina = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 9:
            if (field.Type == TType.I32)
            {
              stamina_time = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 10:
            if (field.Type == TType.I32)
            {
              energy = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 11:
            if (field.Type == TType.I32)
            {
              energy_time = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 12:
            if (field.Type == TType.I32)
            {
              maindoll_id = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 13:
            if (field.Type == TType.I32)
            {
              battle_value = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 14:
            if (field.Type == TType.I32)
            {
              experience = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 15:
            if (field.Type == TType.I32)
            {
              glory = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 31:
            if (field.Type == TType.Map)
            {
              // dolls has a private setter, so apart from its initializer this branch is the only
              // place that assigns it.
              if (dolls == null)
              {
                dolls = new Dictionary<int, DollInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                // An existing DollInfo under the same key is reused and read over, so other
                // references to that object see the new data.
                int key = iprot.ReadI32();
                DollInfo value;
                dolls.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new DollInfo();
                }
                value.Read(iprot);
                dolls[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 32:
            if (field.Type == TType.Struct)
            {
              if (form == null)
              {
                form = new FormInfo();
              }
              form.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 35:
            if (field.Type == TType.Map)
            {
              if (stages == null)
              {
                stages = new Dictionary<int, StageInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                StageInfo value;
                stages.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new StageInfo();
                }
                value.Read(iprot);
                stages[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 36:
            if (field.Type == TType.Struct)
            {
              // package has no setter, so the backing field is filled directly.
              if (_package == null)
              {
                _package = new Package();
              }
              _package.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 37:
            if (field.Type == TType.Struct)
            {
              if (_equipments == null)
              {
                _equipments = new Equipments();
              }
              _equipments.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 41:
            if (field.Type == TType.Map)
            {
              if (monsters == null)
              {
                monsters = new Dictionary<int, MonsterInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                MonsterInfo value;
                monsters.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new MonsterInfo();
                }
                value.Read(iprot);
                monsters[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 42:
            if (field.Type == TType.Struct)
            {
              if (_accessories == null)
              {
                _accessories = new Accessories();
              }
              _accessories.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 43:
            if (field.Type == TType.I32)
            {
              talent_idx = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 44:
            if (field.Type == TType.Map)
            {
              if (talents == null)
              {
                talents = new Dictionary<int, Talent>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                Talent value;
                talents.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new Talent();
                }
                value.Read(iprot);
                talents[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 45:
            if (field.Type == TType.I32)
            {
              smelting = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 46:
            if (field.Type == TType.Struct)
            {
              if (arena_info == null)
              {
                arena_info = new ArenaInfo();
              }
              // arena_info has no default, so the first read of field 46 creates it. Later reads
              // update the same object.
              arena_info.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 47:
            if (field.Type == TType.I32)
            {
              skirmish = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 49:
            if (field.Type == TType.Map)
            {
              if (story_rewards == null)
              {
                story_rewards = new Dictionary<int, StoryRewardInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                StoryRewardInfo value;
                story_rewards.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new StoryRewardInfo();
                }
                value.Read(iprot);
                story_rewards[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 50:
            if (field.Type == TType.Struct)
            {
              if (worldboss == null)
              {
                worldboss = new WorldBoss();
              }
              worldboss.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 51:
            if (field.Type == TType.I32)
            {
              battlecoin = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 52:
            if (field.Type == TType.I32)
            {
              official_time = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 53:
            if (field.Type == TType.Struct)
            {
              if (tactical == null)
              {
                tactical = new TacticalInfo();
              }
              tactical.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 54:
            if (field.Type == TType.Map)
            {
              if (city_assets == null)
              {
                city_assets = new Dictionary<int, CityInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                CityInfo value;
                city_assets.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new CityInfo();
                }
                value.Read(iprot);
                city_assets[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 55:
            if (field.Type == TType.Struct)
            {
              if (tutorial == null)
              {
                tutorial = new TutorialInfo();
              }
              tutorial.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 56:
            if (field.Type == TType.Struct)
            {
              if (tower_battle == null)
              {
                tower_battle = new TowerBattleInfo();
              }
              tower_battle.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 58:
            if (field.Type == TType.Struct)
            {
              if (money_lottery == null)
              {
                money_lottery = new MoneyLottery();
              }
              money_lottery.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 59:
            if (field.Type == TType.Struct)
            {
              if (diamond_lottery == null)
              {
                diamond_lottery = new DiamondLottery();
              }
              diamond_lottery.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 60:
            if (field.Type == TType.Map)
            {
              if (missions == null)
              {
                missions = new Dictionary<int, Mission>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                Mission value;
                missions.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new Mission();
                }
                value.Read(iprot);
                missions[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 61:
            if (field.Type == TType.I32)
            {
              vip_level = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 62:
            if (field.Type == TType.I32)
            {
              consume = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 63:
            if (field.Type == TType.Struct)
            {
              if (vip_lottery == null)
              {
                vip_lottery = new DiamondLottery();
              }
              vip_lottery.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 64:
            if (field.Type == TType.Struct)
            {
              if (vip_info == null)
              {
                vip_info = new VipInfo();
              }
              vip_info.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 65:
            if (field.Type == TType.I32)
            {
              create_time = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 66:
            if (field.Type == TType.Map)
            {
              if (payment_info == null)
              {
                payment_info = new Dictionary<string, PaymentInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                string key = iprot.ReadString();
                PaymentInfo value;
                payment_info.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new PaymentInfo();
                }
                value.Read(iprot);
                payment_info[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 67:
            if (field.Type == TType.I32)
            {
              pid = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 68:
            if (field.Type == TType.I32)
            {
              month = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 69:
            if (field.Type == TType.Bool)
            {
              forever = iprot.ReadBool();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 70:
            if (field.Type == TType.List)
            {
              // Lists are built from scratch, unlike the maps above, so old entries do not survive
              // a read.
              story_end_rewards = new List<int>();
              TList list = iprot.ReadListBegin();
              for (int i = 0; i < list.Count; i++)
              {
                int item = iprot.ReadI32();
                story_end_rewards.Add(item);
              }
              iprot.ReadListEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 71:
            if (field.Type == TType.Map)
            {
              if (daily_stages == null)
              {
                daily_stages = new Dictionary<int, DailyStageRecord>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                DailyStageRecord value;
                daily_stages.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new DailyStageRecord();
                }
                value.Read(iprot);
                daily_stages[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 72:
            if (field.Type == TType.Struct)
            {
              if (army_info == null)
              {
                army_info = new ArmyInfo();
              }
              army_info.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 73:
            if (field.Type == TType.I32)
            {
              isagree_personinfo = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 74:
            if (field.Type == TType.I32)
            {
              isagree_advertinfo = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 75:
            if (field.Type == TType.I32)
            {
              robbery_protect_time = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 76:
            if (field.Type == TType.Map)
            {
              if (achievements == null)
              {
                achievements = new Dictionary<int, AchievementInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                AchievementInfo value;
                achievements.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new AchievementInfo();
                }
                value.Read(iprot);
                achievements[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 77:
            if (field.Type == TType.String)
            {
              recommand_key = iprot.ReadString();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 78:
            if (field.Type == TType.I32)
            {
              recommand_usrid = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 79:
            if (field.Type == TType.I32)
            {
              charge_diamond = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 80:
            if (field.Type == TType.I32)
            {
              systemsend_diamond = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 81:
            if (field.Type == TType.Map)
            {
              if (gift == null)
              {
                gift = new Dictionary<int, GiftInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                GiftInfo value;
                gift.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new GiftInfo();
                }
                value.Read(iprot);
                gift[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 82:
            if (field.Type == TType.I32)
            {
              recharge_consume = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 83:
            if (field.Type == TType.List)
            {
              // backup_form entries are always new FormInfo objects. form, by contrast, is read
              // into its existing object.
              backup_form = new List<FormInfo>();
              TList list = iprot.ReadListBegin();
              for (int i = 0; i < list.Count; i++)
              {
                FormInfo item = new FormInfo();
                item.Read(iprot);
                backup_form.Add(item);
              }
              iprot.ReadListEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 84:
            if (field.Type == TType.Bool)
            {
              isGetFirstRechargeReward = iprot.ReadBool();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 85:
            if (field.Type == TType.I32)
            {
              rename_count = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 86:
            if (field.Type == TType.Map)
            {
              if (main_mission == null)
              {
                main_mission = new Dictionary<int, MainMission>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                MainMission value;
                main_mission.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new MainMission();
                }
                value.Read(iprot);
                main_mission[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 87:
            if (field.Type == TType.Map)
            {
              if (artifacts == null)
              {
                artifacts = new Dictionary<int, ArtifactInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                ArtifactInfo value;
                artifacts.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new ArtifactInfo();
                }
                value.Read(iprot);
                artifacts[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 88:
            if (field.Type == TType.I32)
            {
              limitgift = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 89:
            if (field.Type == TType.I32)
            {
              buylimitgift = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 90:
            if (field.Type == TType.I32)
            {
              talent_count = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 91:
            if (field.Type == TType.Struct)
            {
              if (horses == null)
              {
                horses = new Horses();
              }
              horses.Read(iprot);
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 92:
            if (field.Type == TType.I32)
            {
              challenge_count = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 93:
            if (field.Type == TType.I32)
            {
              normal_horse_lottery_count = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          case 94:
            if (field.Type == TType.I32)
            {
              bole_horse_lottery_count = iprot.ReadI32();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          // Case order does not matter in the switch. friends, field 57, sits last here, as it
          // does in Write.
          case 57:
            if (field.Type == TType.Map)
            {
              if (friends == null)
              {
                friends = new Dictionary<int, FriendInfo>();
              }
              TMap map = iprot.ReadMapBegin();
              for (int i = 0; i < map.Count; i++)
              {
                int key = iprot.ReadI32();
                FriendInfo value;
                friends.TryGetValue(key, out value);
                if (value == null)
                {
                  value = new FriendInfo();
                }
                value.Read(iprot);
                friends[key] = value;
              }
              iprot.ReadMapEnd();
            }
            else
            {
              TProtocolUtil.Skip(iprot, field.Type);
            }
            break;
          default:
            // Unknown IDs are skipped by type, so fields this class does not handle do not
            // misalign the rest of the stream.
            TProtocolUtil.Skip(iprot, field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }
    #endregion

    #region Write
    /// <summary>
    /// Writes value fields unconditionally and reference fields only when non-null, in ascending ID
    /// order except friends (57), which comes last. Read dispatches by ID, so the order only
    /// decides which field is applied later. Cached state such as the artifact lists, relation
    /// maps, official rank and the stamina cap is not sent. It comes back after Read through the
    /// setters and lazy getters.
    /// </summary>
    public override void Write(TProtocol oprot)
    {
      TStruct struc = new TStruct("UserInfo");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldBegin(new TField("ServerTime", TType.I32, 1));
      // ServerTime is sent as the computed server second, not as the stored offset.
      oprot.WriteI32(ServerTime);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("uid", TType.I32, 2));
      oprot.WriteI32(uid);
      oprot.WriteFieldEnd();
      if (name != null)
      {
        oprot.WriteFieldBegin(new TField("name", TType.String, 3));
        oprot.WriteString(name);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("level", TType.I32, 4));
      oprot.WriteI32(level);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("coin", TType.I32, 5));
      oprot.WriteI32(coin);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("diamond", TType.I32, 6));
      // diamond is sent as the sum of the pools, and the pools themselves follow as fields 79 and
      // 80.
      oprot.WriteI32(diamond);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("honor", TType.I32, 7));
      oprot.WriteI32(honor);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("stamina", TType.I32, 8));
      oprot.WriteI32(stamina);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("stamina_time", TType.I32, 9));
      oprot.WriteI32(stamina_time);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("energy", TType.I32, 10));
      oprot.WriteI32(energy);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("energy_time", TType.I32, 11));
      oprot.WriteI32(energy_time);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("maindoll_id", TType.I32, 12));
      oprot.WriteI32(maindoll_id);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("battle_value", TType.I32, 13));
      oprot.WriteI32(battle_value);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("experience", TType.I32, 14));
      oprot.WriteI32(experience);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("glory", TType.I32, 15));
      oprot.WriteI32(glory);
      oprot.WriteFieldEnd();
      if (dolls != null)
      {
        oprot.WriteFieldBegin(new TField("dolls", TType.Map, 31));
        // The map header carries the key type, value type and count before the key and value
        // pairs.
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, dolls.Count));
        foreach (int key in dolls.Keys)
        {
          oprot.WriteI32(key);
          dolls[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (form != null)
      {
        oprot.WriteFieldBegin(new TField("form", TType.Struct, 32));
        form.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (stages != null)
      {
        oprot.WriteFieldBegin(new TField("stages", TType.Map, 35));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, stages.Count));
        foreach (int key in stages.Keys)
        {
          oprot.WriteI32(key);
          stages[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (_package != null)
      {
        oprot.WriteFieldBegin(new TField("package", TType.Struct, 36));
        _package.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (_equipments != null)
      {
        oprot.WriteFieldBegin(new TField("equipments", TType.Struct, 37));
        _equipments.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (monsters != null)
      {
        oprot.WriteFieldBegin(new TField("monsters", TType.Map, 41));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, monsters.Count));
        foreach (int key in monsters.Keys)
        {
          oprot.WriteI32(key);
          monsters[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (_accessories != null)
      {
        oprot.WriteFieldBegin(new TField("accessories", TType.Struct, 42));
        _accessories.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // talent_idx is written with any reset the talent getter has made.
      oprot.WriteFieldBegin(new TField("talent_idx", TType.I32, 43));
      oprot.WriteI32(talent_idx);
      oprot.WriteFieldEnd();
      if (talents != null)
      {
        oprot.WriteFieldBegin(new TField("talents", TType.Map, 44));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, talents.Count));
        foreach (int key in talents.Keys)
        {
          oprot.WriteI32(key);
          talents[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("smelting", TType.I32, 45));
      oprot.WriteI32(smelting);
      oprot.WriteFieldEnd();
      if (arena_info != null)
      {
        oprot.WriteFieldBegin(new TField("arena_info", TType.Struct, 46));
        arena_info.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("skirmish", TType.I32, 47));
      oprot.WriteI32(skirmish);
      oprot.WriteFieldEnd();
      if (story_rewards != null)
      {
        oprot.WriteFieldBegin(new TField("story_rewards", TType.Map, 49));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, story_rewards.Count));
        foreach (int key in story_rewards.Keys)
        {
          oprot.WriteI32(key);
          story_rewards[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (worldboss != null)
      {
        oprot.WriteFieldBegin(new TField("worldboss", TType.Struct, 50));
        worldboss.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("battlecoin", TType.I32, 51));
      oprot.WriteI32(battlecoin);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("official_time", TType.I32, 52));
      oprot.WriteI32(official_time);
      oprot.WriteFieldEnd();
      if (tactical != null)
      {
        oprot.WriteFieldBegin(new TField("tactical", TType.Struct, 53));
        tactical.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (city_assets != null)
      {
        oprot.WriteFieldBegin(new TField("city_assets", TType.Map, 54));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, city_assets.Count));
        foreach (int key in city_assets.Keys)
        {
          oprot.WriteI32(key);
          city_assets[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (tutorial != null)
      {
        oprot.WriteFieldBegin(new TField("tutorial", TType.Struct, 55));
        tutorial.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (tower_battle != null)
      {
        oprot.WriteFieldBegin(new TField("tower_battle", TType.Struct, 56));
        tower_battle.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (money_lottery != null)
      {
        oprot.WriteFieldBegin(new TField("money_lottery", TType.Struct, 58));
        money_lottery.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (diamond_lottery != null)
      {
        oprot.WriteFieldBegin(new TField("diamond_lottery", TType.Struct, 59));
        diamond_lottery.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (missions != null)
      {
        oprot.WriteFieldBegin(new TField("missions", TType.Map, 60));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, missions.Count));
        foreach (int key in missions.Keys)
        {
          oprot.WriteI32(key);
          missions[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("vip_level", TType.I32, 61));
      oprot.WriteI32(vip_level);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("consume", TType.I32, 62));
      oprot.WriteI32(consume);
      oprot.WriteFieldEnd();
      if (vip_lottery != null)
      {
        oprot.WriteFieldBegin(new TField("vip_lottery", TType.Struct, 63));
        vip_lottery.Write(oprot);
        oprot.WriteFieldEnd();
      }
      if (vip_info != null)
      {
        oprot.WriteFieldBegin(new TField("vip_info", TType.Struct, 64));
        vip_info.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("create_time", TType.I32, 65));
      oprot.WriteI32(create_time);
      oprot.WriteFieldEnd();
      if (payment_info != null)
      {
        oprot.WriteFieldBegin(new TField("payment_info", TType.Map, 66));
        oprot.WriteMapBegin(new TMap(TType.String, TType.Struct, payment_info.Count));
        foreach (string key in payment_info.Keys)
        {
          oprot.WriteString(key);
          payment_info[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("pid", TType.I32, 67));
      oprot.WriteI32(pid);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("month", TType.I32, 68));
      oprot.WriteI32(month);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("forever", TType.Bool, 69));
      oprot.WriteBool(forever);
      oprot.WriteFieldEnd();
      if (story_end_rewards != null)
      {
        oprot.WriteFieldBegin(new TField("story_end_rewards", TType.List, 70));
        oprot.WriteListBegin(new TList(TType.I32, story_end_rewards.Count));
        foreach (int item in story_end_rewards)
        {
          oprot.WriteI32(item);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      if (daily_stages != null)
      {
        oprot.WriteFieldBegin(new TField("daily_stages", TType.Map, 71));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, daily_stages.Count));
        foreach (int key in daily_stages.Keys)
        {
          oprot.WriteI32(key);
          daily_stages[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (army_info != null)
      {
        oprot.WriteFieldBegin(new TField("army_info", TType.Struct, 72));
        army_info.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("isagree_personinfo", TType.I32, 73));
      oprot.WriteI32(isagree_personinfo);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("isagree_advertinfo", TType.I32, 74));
      oprot.WriteI32(isagree_advertinfo);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("robbery_protect_time", TType.I32, 75));
      oprot.WriteI32(robbery_protect_time);
      oprot.WriteFieldEnd();
      if (achievements != null)
      {
        oprot.WriteFieldBegin(new TField("achievements", TType.Map, 76));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, achievements.Count));
        foreach (int key in achievements.Keys)
        {
          oprot.WriteI32(key);
          achievements[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (recommand_key != null)
      {
        oprot.WriteFieldBegin(new TField("recommand_key", TType.String, 77));
        oprot.WriteString(recommand_key);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("recommand_usrid", TType.I32, 78));
      oprot.WriteI32(recommand_usrid);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("charge_diamond", TType.I32, 79));
      oprot.WriteI32(charge_diamond);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("systemsend_diamond", TType.I32, 80));
      oprot.WriteI32(systemsend_diamond);
      oprot.WriteFieldEnd();
      if (gift != null)
      {
        oprot.WriteFieldBegin(new TField("gift", TType.Map, 81));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, gift.Count));
        foreach (int key in gift.Keys)
        {
          oprot.WriteI32(key);
          gift[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("recharge_consume", TType.I32, 82));
      oprot.WriteI32(recharge_consume);
      oprot.WriteFieldEnd();
      if (backup_form != null)
      {
        oprot.WriteFieldBegin(new TField("backup_form", TType.List, 83));
        oprot.WriteListBegin(new TList(TType.Struct, backup_form.Count));
        foreach (FormInfo item in backup_form)
        {
          item.Write(oprot);
        }
        oprot.WriteListEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("isGetFirstRechargeReward", TType.Bool, 84));
      oprot.WriteBool(isGetFirstRechargeReward);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("rename_count", TType.I32, 85));
      oprot.WriteI32(rename_count);
      oprot.WriteFieldEnd();
      if (main_mission != null)
      {
        oprot.WriteFieldBegin(new TField("main_mission", TType.Map, 86));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, main_mission.Count));
        foreach (int key in main_mission.Keys)
        {
          oprot.WriteI32(key);
          main_mission[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      if (artifacts != null)
      {
        oprot.WriteFieldBegin(new TField("artifacts", TType.Map, 87));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, artifacts.Count));
        foreach (int key in artifacts.Keys)
        {
          oprot.WriteI32(key);
          artifacts[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("limitgift", TType.I32, 88));
      oprot.WriteI32(limitgift);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("buylimitgift", TType.I32, 89));
      oprot.WriteI32(buylimitgift);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("talent_count", TType.I32, 90));
      oprot.WriteI32(talent_count);
      oprot.WriteFieldEnd();
      if (horses != null)
      {
        oprot.WriteFieldBegin(new TField("horses", TType.Struct, 91));
        horses.Write(oprot);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldBegin(new TField("challenge_count", TType.I32, 92));
      oprot.WriteI32(challenge_count);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("normal_horse_lottery_count", TType.I32, 93));
      oprot.WriteI32(normal_horse_lottery_count);
      oprot.WriteFieldEnd();
      oprot.WriteFieldBegin(new TField("bole_horse_lottery_count", TType.I32, 94));
      oprot.WriteI32(bole_horse_lottery_count);
      oprot.WriteFieldEnd();
      if (friends != null)
      {
        oprot.WriteFieldBegin(new TField("friends", TType.Map, 57));
        oprot.WriteMapBegin(new TMap(TType.I32, TType.Struct, friends.Count));
        foreach (int key in friends.Keys)
        {
          oprot.WriteI32(key);
          friends[key].Write(oprot);
        }
        oprot.WriteMapEnd();
        oprot.WriteFieldEnd();
      }
      // WriteFieldStop emits the Stop marker that ends Read's loop.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }
    #endregion
  }
}
#pragma warning restore 1591
