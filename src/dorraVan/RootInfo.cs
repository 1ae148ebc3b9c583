/*
 * Holds one game-configuration snapshot: a version number plus many tables of rows, each keyed by
 * an int id, keyed by a string name, or kept as an ordered list. It implements Thrift's TBase, the
 * interface Thrift uses for structs that read and write themselves through a TProtocol. Each table
 * sits in a private field, and a property tagged with TDataMember exposes that field. Some
 * properties are get-only and others can also replace the table. The constructor assigns nothing,
 * so every table reads back as null until something assigns it. Callers that look up rows must be
 * ready for a missing table as well as a missing key.
 */
using System.Collections.Generic;
using Thrift.Protocol;

namespace dorraVan
{
public partial class RootInfo : TBase
{
  /// <summary>
  /// Backing value for version; being an int it reads 0 until set, unlike the table fields, which
  /// start as null.
  /// </summary>
  private int _version;
  /// <summary>
  /// A Dictionary keeps at most one row per key, so two rows sharing an id cannot both live in this
  /// table; lookups by id are direct rather than by scanning.
  /// </summary>
  private Dictionary<int, SkillInfo> _skills;
  private Dictionary<int, PassiveSkillInfo> _passiveSkills;
  private Dictionary<int, SkillLevelCost> _skillLevelCost;
  private Dictionary<int, RoleInfo> _roles;
  /// <summary>
  /// A List, unlike the keyed tables, keeps rows in insertion order and allows repeats; finding a
  /// row means scanning it or indexing by position.
  /// </summary>
  private List<RoleStarExtra> _roleStarExtras;
  private Dictionary<int, RoleTitle> _roleTitles;
  private Dictionary<int, RoleRelation> _roleRelations;
  private Dictionary<int, ExperienceInfo> _experienceInfos;
  private Dictionary<int, RoleDesc> _roleDescs;
  private Dictionary<int, EquipBasic> _equipBasics;
  private Dictionary<int, EquipSmithingCost> _equipSmithingCost;
  private Dictionary<int, EquipSmithingAddition> _equipSmithingAddition;
  private Dictionary<int, EquipStrength> _equipStrength;
  private Dictionary<int, EquipStrengthCost> _equipStrengthCost;
  private Dictionary<int, EquipStrengthAddition> _equipStrengthAddition;
  private Dictionary<int, EquipSuit> _equipSuit;
  private List<EquipJewelConfig> _equipJewelConfig;
  private List<EquipSmithingJewelLevelConfig> _equipSmithingJewelLevelConfig;
  private Dictionary<int, BuffInfo> _buffs;
  private Dictionary<int, EnemyInfo> _enemys;
  private Dictionary<int, CostInfo> _costs;
  private Dictionary<int, ItemInfo> _items;
  private Dictionary<int, BoxInfo> _boxes;
  /// <summary>
  /// _drops and _drawcards share the DropInfo row type but are separate dictionaries, so the same
  /// int key may name different rows in each.
  /// </summary>
  private Dictionary<int, DropInfo> _drops;
  private Dictionary<int, DropInfo> _drawcards;
  private List<DialogInfo> _dialogs;
  private List<DialogContent> _contents;
  /// <summary>
  /// These three tables are keyed by string name rather than int id and share the Parameter row
  /// type; being separate dictionaries, one name may appear in more than one of them with different
  /// values.
  /// </summary>
  private Dictionary<string, Parameter> _client_parameters;
  private Dictionary<string, Parameter> _server_parameters;
  private Dictionary<string, Parameter> _common_parameters;
  private Dictionary<int, CommonStage> _commonStages;
  private Dictionary<int, ChapterDesc> _chapterDesc;
  private Dictionary<int, CityDesc> _cityDesc;
  private Dictionary<int, StoryStage> _storyStages;
  private Dictionary<int, StoryDesc> _storyDesc;
  private Dictionary<int, StoryDrop> _storyDrop;
  private Dictionary<int, MonsterStage> _monsterStages;
  private List<StageBattleInfo> _stageBattleInfos;
  private Dictionary<int, StageDesc> _stageDescs;
  private Dictionary<int, TalentTree> _talentTree;
  private Dictionary<int, TalentGrow> _talentGrow;
  private Dictionary<int, AccessoryBasics> _accessoryBasics;
  private Dictionary<int, AccSmithingCost> _accSmithingCost;
  private Dictionary<int, AccSmithingAddition> _accSmithingAddition;
  private Dictionary<int, AccessoryStrength> _accessoryStrength;
  private Dictionary<int, AccStrengthCost> _accStrengthCost;
  private Dictionary<int, AccStrengthAddition> _accStrengthAddition;
  /// <summary>
  /// Several shop tables (glory, smelting, battlecoin, ancient and more below) all use ShopItem
  /// rows, each in its own dictionary with its own key space.
  /// </summary>
  private Dictionary<int, ShopItem> _gloryShop;
  private Dictionary<int, ShopItem> _smeltingShop;
  private Dictionary<int, ShopItem> _battlecoinShop;
  private Dictionary<int, ShopItem> _ancientShop;
  private Dictionary<int, CityOnlineDesc> _cityOnlineDesc;
  private Dictionary<int, CityOnlinePointInfo> _cityOnlinePointInfo;
  private Dictionary<int, Monster> _monsters;
  private Dictionary<int, MonsterSkill> _monsterSkill;
  private Dictionary<int, MonsterSkillCost> _monsterSkillCost;
  private List<MonsterDevelopLimit> _monsterDevelopLimit;
  private Dictionary<int, MonsterDevelopRandom> _monsterDevelopRandom;
  private Dictionary<int, WorldBossDesc> _worldBossDesc;
  /// <summary>
  /// _worldBoss, _worldBossElite and _worldBossEnemy all hold WorldBossEnemy rows in separate
  /// ordered lists.
  /// </summary>
  private List<WorldBossEnemy> _worldBoss;
  private Dictionary<int, WorldBossArmy> _worldBossArmy;
  private List<WorldBossEnemy> _worldBossElite;
  private List<WorldBossEnemy> _worldBossEnemy;
  private Dictionary<int, WorldBossPartners> _worldBossPartners;
  private List<WorldBossRankReward> _worldBossRankReward;
  private Dictionary<int, TacticalBasics> _tacticalBasics;
  private Dictionary<int, TacticalLevelUpCost> _tacticalLevelUpCost;
  private List<TacticalRefresh> _tacticalRefresh;
  private Dictionary<int, Reinforcement> _reinforcement;
  private List<ScreenWord> _screenWord;
  private List<OfficialRank> _official_rank;
  private Dictionary<int, AncientStage> _ancientStage;
  private List<AncientEnemy> _ancientEnemy;
  /// <summary>
  /// Same row type as _ancientEnemy but a distinct list, so entries here are not visible through
  /// ancientEnemy.
  /// </summary>
  private List<AncientEnemy> _ancientRareboss;
  private List<AncientEnemyTeam> _ancientEnemyTeam;
  private List<AncientReward> _ancientReward;
  private List<AncientRoute> _ancientRoute;
  private List<AncientBuff> _ancientBuffs;
  private Dictionary<int, JewelInfo> _jewelInfo;
  private Dictionary<int, MissionInfo> _missionInfo;
  private Dictionary<int, CityAssets> _cityAssets;
  private List<UserTutorial> _tutorial;
  private Dictionary<int, RobberyDesc> _robberyDesc;
  private List<RobberyRadio> _robberyRadios;
  private List<RobberyDraw> _robberyDraw;
  /// <summary>
  /// _playerName and _robotName share the NameInfo row type in two independent lists.
  /// </summary>
  private List<NameInfo> _playerName;
  private List<NameInfo> _robotName;
  private List<ShopItemForAncient> _ancientBusinessMan;
  private List<ArenaFirstReward> _arenaFirstReward;
  private List<ArenaDailyReward> _arenaDailyReward;
  private Dictionary<int, FormationGuide> _formationGuide;
  private List<Payment> _payment;
  private Dictionary<int, UserTutorialReward> _tutorial_drop;
  private Dictionary<int, ScoreShopItem> _scoreShop;
  private List<Achievement> _achievements;
  private Dictionary<int, ArmyLevelDesc> _armyLevelDesc;
  private Dictionary<int, ShopItem> _armyShop;
  private List<ArmyRankScore> _armyBattlefieldChallengeScore;
  private List<ArmyOfficalCount> _armyOfficalCount;
  private List<RecommandReward> _recommandReward;
  /// <summary>
  /// _recommandReward and _recommandLevelReward are two lists with the same RecommandReward row
  /// type.
  /// </summary>
  private List<RecommandReward> _recommandLevelReward;
  private Dictionary<int, SpecicalStageInfo> _specicalStageInfo;
  private Dictionary<int, MonsterPassvieSkill> _monsterPassvieSkill;
  private Dictionary<int, MonsterTalent> _monsterTalent;
  private Dictionary<int, ArmyInstanceMonster> _armyInstanceMonster;
  private List<ArmyInstanceBase> _armyInstanceBase;
  private List<ArmyInstanceReward> _armyInstanceReward;
  private Dictionary<int, CoinByDiamondShop> _coinByDiamondShop;
  private Dictionary<int, ActivityFortune> _activityFortune;
  private List<ActivityGrownFund> _activityGrownFund;
  private Dictionary<int, ActivityEveryDayOffersGift> _activityEveryDayOffersGift;
  /// <summary>
  /// Uses the Achievement row type, as _achievements does, but as its own list.
  /// </summary>
  private List<Achievement> _main_mission;
  private List<ArmyPersonRankReward> _armyBattlefieldPersonReward;
  private List<ArmyTeamRankReward> _armyBattlefieldTeamReward;
  private List<Artifact> _artifacts;
  private Dictionary<int, ArtifactExperience> _artifact_experience;
  /// <summary>
  /// Holds BuffInfo rows like _buffs, in a separate dictionary, so an id found here need not exist
  /// in _buffs or mean the same row.
  /// </summary>
  private Dictionary<int, BuffInfo> _artifact_buffs;
  private List<TeamBattleValueGrowth> _teamBattleValueGrowth;
  private Dictionary<int, ArtifactSpecialSlot> _artifactSpecialSlot;
  private Dictionary<int, ShopItem> _soulJadeShop;
  private Dictionary<int, RebelforcesLineup> _rebelforcesLineup;
  private Dictionary<int, RebelforcesMonster> _rebelforcesMonster;
  private List<RebelforcesGradechange> _rebelforcesGradechange;
  private Dictionary<int, RebelforcesQualitycoefficient> _rebelforcesQualitycoefficient;
  private List<RebelforcesPlayerdamageReward> _rebelforcesPlayerdamageReward;
  private List<RebelforcesRefreshlevel> _rebelforcesRefreshlevel;
  private List<RebelforcesIntegralrankingReward> _rebelforcesIntegralrankingReward;
  private Dictionary<int, Horse> _horse;
  private Dictionary<int, HorseGrow> _horseGrow;
  private List<HorseExperience> _horseExperience;
  private List<HorseQuality> _horseQuality;
  private List<RoyaActivityHelpInfo> _royaActivityHelpInfo;
  private Dictionary<int, ShopItem> _goldenBrickShop;
  private Dictionary<int, ShopItem> _royaShop;
  private Dictionary<int, LuxurySignIn> _luxurySignIn;
  private Dictionary<int, MonthlyFund> _monthlyFund;
  private List<HorseDragon> _horseDragon;
  private Dictionary<int, ShopItem> _horseShop;
  /// <summary>
  /// _normalHorseLotteryScore and _boleHorseLotteryScore are parallel lists of ScoreItem rows.
  /// </summary>
  private List<ScoreItem> _normalHorseLotteryScore;
  private List<ScoreItem> _boleHorseLotteryScore;
  private Dictionary<int, HolyBookAttributesInfo> _holyBookAttributes;
  private List<HolyBookUpgradeProbabilityInfo> _holyBookUpgradeProbability;
  private List<ActivityLoginReward> _activityLoginReward;
  private List<RebelforcesDailyDamageRankingList> _dailyDamageRankingList;
  private List<EquipStarAddition> _equipStarAddition;
  private List<EquipStarAdditionLucky> _equipStarAdditionLucky;
  private Dictionary<int, HorseSelloffItem> _horseSelloffList;
  private List<HorseLotterySelloffCount> _horseLotterySelloffCount;
  /// <summary>
  /// _dailyShop and _weeklyShop both map ids to PriceFluctuationItem rows in separate dictionaries.
  /// </summary>
  private Dictionary<int, PriceFluctuationItem> _dailyShop;
  private Dictionary<int, PriceFluctuationItem> _weeklyShop;
  private Dictionary<int, AncientChestPrice> _ancientChestPrice;
  private Dictionary<int, GoldPeakHelp> _goldPeakHelp;

  /// <summary>
  /// Assigns nothing: every table field stays null and _version stays 0, so a getter called before
  /// the tables are filled returns null.
  /// </summary>
  public RootInfo()
  {
  }

  /// <summary>
  /// Tag 1 is the only scalar member; both getter and setter go straight to _version with no
  /// checks.
  /// </summary>
  [TDataMember(1)]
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

  /// <summary>
  /// Get-only: callers receive the very dictionary held in _skills, not a copy, so adding or
  /// removing entries through it changes the table every other caller sees; the table itself cannot
  /// be swapped through this property.
  /// </summary>
  [TDataMember(2)]
  public Dictionary<int, SkillInfo> skills
  {
    get { return _skills; } 
  }

  [TDataMember(3)]
  public Dictionary<int, PassiveSkillInfo> passiveSkills
  {
    get { return _passiveSkills; } 
  }

  [TDataMember(4)]
  public Dictionary<int, SkillLevelCost> skillLevelCost
  {
    get { return _skillLevelCost; } 
  }

  /// <summary>
  /// Tags in this class are distinct and ascend with gaps (4 then 11 here); a new member needs a
  /// number not already used in the class.
  /// </summary>
  [TDataMember(11)]
  public Dictionary<int, RoleInfo> roles
  {
    get { return _roles; } 
  }

  /// <summary>
  /// Returns the held list itself; callers rely on its order and may change it in place.
  /// </summary>
  [TDataMember(12)]
  public List<RoleStarExtra> roleStarExtras
  {
    get { return _roleStarExtras; } 
  }

  /// <summary>
  /// Unlike the get-only tables, this one can be replaced. The setter stores the given reference as
  /// is, null included. Code that fetched the old dictionary earlier keeps pointing at the old one.
  /// </summary>
  [TDataMember(13)]
  public Dictionary<int, RoleTitle> roleTitles
  {
    get
    {
      return _roleTitles;
    }
    set 
    {
      _roleTitles = value;
    }
  }

  [TDataMember(14)]
  public Dictionary<int, RoleRelation> roleRelations
  {
    get
    {
      return _roleRelations;
    }
    set 
    {
      _roleRelations = value;
    }
  }

  [TDataMember(15)]
  public Dictionary<int, ExperienceInfo> experienceInfos
  {
    get { return _experienceInfos; } 
  }

  [TDataMember(16)]
  public Dictionary<int, RoleDesc> roleDescs
  {
    get { return _roleDescs; } 
  }

  [TDataMember(18)]
  public Dictionary<int, EquipBasic> equipBasics
  {
    get { return _equipBasics; } 
  }

  [TDataMember(19)]
  public Dictionary<int, EquipSmithingCost> equipSmithingCost
  {
    get { return _equipSmithingCost; } 
  }

  [TDataMember(20)]
  public Dictionary<int, EquipSmithingAddition> equipSmithingAddition
  {
    get { return _equipSmithingAddition; } 
  }

  [TDataMember(21)]
  public Dictionary<int, EquipStrength> equipStrength
  {
    get { return _equipStrength; } 
  }

  /// <summary>
  /// Read-write like roleTitles; assigning null makes later reads return null.
  /// </summary>
  [TDataMember(22)]
  public Dictionary<int, EquipStrengthCost> equipStrengthCost
  {
    get
    {
      return _equipStrengthCost;
    }
    set 
    {
      _equipStrengthCost = value;
    }
  }

  [TDataMember(23)]
  public Dictionary<int, EquipStrengthAddition> equipStrengthAddition
  {
    get
    {
      return _equipStrengthAddition;
    }
    set 
    {
      _equipStrengthAddition = value;
    }
  }

  [TDataMember(24)]
  public Dictionary<int, EquipSuit> equipSuit
  {
    get
    {
      return _equipSuit;
    }
    set 
    {
      _equipSuit = value;
    }
  }

  /// <summary>
  /// An ordered list with a setter; a new list replaces the old one wholesale rather than merging
  /// rows into it.
  /// </summary>
  [TDataMember(25)]
  public List<EquipJewelConfig> equipJewelConfig
  {
    get
    {
      return _equipJewelConfig;
    }
    set 
    {
      _equipJewelConfig = value;
    }
  }

  [TDataMember(26)]
  public List<EquipSmithingJewelLevelConfig> equipSmithingJewelLevelConfig
  {
    get
    {
      return _equipSmithingJewelLevelConfig;
    }
    set 
    {
      _equipSmithingJewelLevelConfig = value;
    }
  }

  /// <summary>
  /// Tag 31 follows 26 with nothing between; the gap leaves those numbers unused by this class.
  /// </summary>
  [TDataMember(31)]
  public Dictionary<int, BuffInfo> buffs
  {
    get { return _buffs; } 
  }

  [TDataMember(41)]
  public Dictionary<int, EnemyInfo> enemys
  {
    get { return _enemys; } 
  }

  [TDataMember(45)]
  public Dictionary<int, CostInfo> costs
  {
    get { return _costs; } 
  }

  [TDataMember(46)]
  public Dictionary<int, ItemInfo> items
  {
    get { return _items; } 
  }

  [TDataMember(47)]
  public Dictionary<int, BoxInfo> boxes
  {
    get { return _boxes; } 
  }

  /// <summary>
  /// drops and drawcards both return DropInfo dictionaries, so picking the wrong property still
  /// compiles; only the tag and name tell them apart.
  /// </summary>
  [TDataMember(49)]
  public Dictionary<int, DropInfo> drops
  {
    get { return _drops; } 
  }

  [TDataMember(50)]
  public Dictionary<int, DropInfo> drawcards
  {
    get { return _drawcards; } 
  }

  [TDataMember(51)]
  public List<DialogInfo> dialogs
  {
    get { return _dialogs; } 
  }

  [TDataMember(52)]
  public List<DialogContent> contents
  {
    get { return _contents; } 
  }

  /// <summary>
  /// Lookups here use string names, with whatever key comparer the stored dictionary was built
  /// with, since the setter accepts any Dictionary instance.
  /// </summary>
  [TDataMember(61)]
  public Dictionary<string, Parameter> client_parameters
  {
    get
    {
      return _client_parameters;
    }
    set 
    {
      _client_parameters = value;
    }
  }

  [TDataMember(62)]
  public Dictionary<string, Parameter> server_parameters
  {
    get
    {
      return _server_parameters;
    }
    set 
    {
      _server_parameters = value;
    }
  }

  [TDataMember(63)]
  public Dictionary<string, Parameter> common_parameters
  {
    get
    {
      return _common_parameters;
    }
    set 
    {
      _common_parameters = value;
    }
  }

  /// <summary>
  /// Get-only like skills: the stage table can be edited in place through the returned reference
  /// but not replaced.
  /// </summary>
  [TDataMember(71)]
  public Dictionary<int, CommonStage> commonStages
  {
    get { return _commonStages; } 
  }

  [TDataMember(72)]
  public Dictionary<int, ChapterDesc> chapterDesc
  {
    get { return _chapterDesc; } 
  }

  [TDataMember(73)]
  public Dictionary<int, CityDesc> cityDesc
  {
    get { return _cityDesc; } 
  }

  [TDataMember(74)]
  public Dictionary<int, StoryStage> storyStages
  {
    get { return _storyStages; } 
  }

  [TDataMember(75)]
  public Dictionary<int, StoryDesc> storyDesc
  {
    get { return _storyDesc; } 
  }

  /// <summary>
  /// storyDrop is settable while its neighbours storyStages and storyDesc are get-only; only this
  /// table in the group can be swapped out.
  /// </summary>
  [TDataMember(76)]
  public Dictionary<int, StoryDrop> storyDrop
  {
    get
    {
      return _storyDrop;
    }
    set 
    {
      _storyDrop = value;
    }
  }

  [TDataMember(77)]
  public Dictionary<int, MonsterStage> monsterStages
  {
    get { return _monsterStages; } 
  }

  [TDataMember(78)]
  public List<StageBattleInfo> stageBattleInfos
  {
    get { return _stageBattleInfos; } 
  }

  [TDataMember(79)]
  public Dictionary<int, StageDesc> stageDescs
  {
    get { return _stageDescs; } 
  }

  [TDataMember(80)]
  public Dictionary<int, TalentTree> talentTree
  {
    get { return _talentTree; } 
  }

  [TDataMember(81)]
  public Dictionary<int, TalentGrow> talentGrow
  {
    get { return _talentGrow; } 
  }

  /// <summary>
  /// From tag 82 through 94 every property has both getter and setter.
  /// </summary>
  [TDataMember(82)]
  public Dictionary<int, AccessoryBasics> accessoryBasics
  {
    get
    {
      return _accessoryBasics;
    }
    set 
    {
      _accessoryBasics = value;
    }
  }

  [TDataMember(83)]
  public Dictionary<int, AccSmithingCost> accSmithingCost
  {
    get
    {
      return _accSmithingCost;
    }
    set 
    {
      _accSmithingCost = value;
    }
  }

  [TDataMember(84)]
  public Dictionary<int, AccSmithingAddition> accSmithingAddition
  {
    get
    {
      return _accSmithingAddition;
    }
    set 
    {
      _accSmithingAddition = value;
    }
  }

  [TDataMember(85)]
  public Dictionary<int, AccessoryStrength> accessoryStrength
  {
    get
    {
      return _accessoryStrength;
    }
    set 
    {
      _accessoryStrength = value;
    }
  }

  [TDataMember(86)]
  public Dictionary<int, AccStrengthCost> accStrengthCost
  {
    get
    {
      return _accStrengthCost;
    }
    set 
    {
      _accStrengthCost = value;
    }
  }

  [TDataMember(87)]
  public Dictionary<int, AccStrengthAddition> accStrengthAddition
  {
    get
    {
      return _accStrengthAddition;
    }
    set 
    {
      _accStrengthAddition = value;
    }
  }

  /// <summary>
  /// One of four consecutive ShopItem tables, tags 89 to 92, each replaceable on its own.
  /// </summary>
  [TDataMember(89)]
  public Dictionary<int, ShopItem> gloryShop
  {
    get
    {
      return _gloryShop;
    }
    set 
    {
      _gloryShop = value;
    }
  }

  [TDataMember(90)]
  public Dictionary<int, ShopItem> smeltingShop
  {
    get
    {
      return _smeltingShop;
    }
    set 
    {
      _smeltingShop = value;
    }
  }

  [TDataMember(91)]
  public Dictionary<int, ShopItem> battlecoinShop
  {
    get
    {
      return _battlecoinShop;
    }
    set 
    {
      _battlecoinShop = value;
    }
  }

  [TDataMember(92)]
  public Dictionary<int, ShopItem> ancientShop
  {
    get
    {
      return _ancientShop;
    }
    set 
    {
      _ancientShop = value;
    }
  }

  [TDataMember(93)]
  public Dictionary<int, CityOnlineDesc> cityOnlineDesc
  {
    get
    {
      return _cityOnlineDesc;
    }
    set 
    {
      _cityOnlineDesc = value;
    }
  }

  [TDataMember(94)]
  public Dictionary<int, CityOnlinePointInfo> cityOnlinePointInfo
  {
    get
    {
      return _cityOnlinePointInfo;
    }
    set 
    {
      _cityOnlinePointInfo = value;
    }
  }

  /// <summary>
  /// Tags 95 to 99 go back to get-only access; their tables are exposed by reference without a
  /// setter.
  /// </summary>
  [TDataMember(95)]
  public Dictionary<int, Monster> monsters
  {
    get { return _monsters; } 
  }

  [TDataMember(96)]
  public Dictionary<int, MonsterSkill> monsterSkill
  {
    get { return _monsterSkill; } 
  }

  [TDataMember(97)]
  public Dictionary<int, MonsterSkillCost> monsterSkillCost
  {
    get { return _monsterSkillCost; } 
  }

  [TDataMember(98)]
  public List<MonsterDevelopLimit> monsterDevelopLimit
  {
    get { return _monsterDevelopLimit; } 
  }

  [TDataMember(99)]
  public Dictionary<int, MonsterDevelopRandom> monsterDevelopRandom
  {
    get { return _monsterDevelopRandom; } 
  }

  [TDataMember(100)]
  public Dictionary<int, WorldBossDesc> worldBossDesc
  {
    get
    {
      return _worldBossDesc;
    }
    set 
    {
      _worldBossDesc = value;
    }
  }

  /// <summary>
  /// worldBoss, worldBossElite and worldBossEnemy are three settable lists of WorldBossEnemy rows
  /// under tags 101, 103 and 104; swapping one leaves the others untouched.
  /// </summary>
  [TDataMember(101)]
  public List<WorldBossEnemy> worldBoss
  {
    get
    {
      return _worldBoss;
    }
    set 
    {
      _worldBoss = value;
    }
  }

  [TDataMember(102)]
  public Dictionary<int, WorldBossArmy> worldBossArmy
  {
    get
    {
      return _worldBossArmy;
    }
    set 
    {
      _worldBossArmy = value;
    }
  }

  [TDataMember(103)]
  public List<WorldBossEnemy> worldBossElite
  {
    get
    {
      return _worldBossElite;
    }
    set 
    {
      _worldBossElite = value;
    }
  }

  [TDataMember(104)]
  public List<WorldBossEnemy> worldBossEnemy
  {
    get
    {
      return _worldBossEnemy;
    }
    set 
    {
      _worldBossEnemy = value;
    }
  }

  [TDataMember(105)]
  public Dictionary<int, WorldBossPartners> worldBossPartners
  {
    get
    {
      return _worldBossPartners;
    }
    set 
    {
      _worldBossPartners = value;
    }
  }

  [TDataMember(106)]
  public List<WorldBossRankReward> worldBossRankReward
  {
    get
    {
      return _worldBossRankReward;
    }
    set 
    {
      _worldBossRankReward = value;
    }
  }

  /// <summary>
  /// Tags 110 to 113 form one run of settable members, with tag 112 a list and the rest
  /// dictionaries.
  /// </summary>
  [TDataMember(110)]
  public Dictionary<int, TacticalBasics> tacticalBasics
  {
    get
    {
      return _tacticalBasics;
    }
    set 
    {
      _tacticalBasics = value;
    }
  }

  [TDataMember(111)]
  public Dictionary<int, TacticalLevelUpCost> tacticalLevelUpCost
  {
    get
    {
      return _tacticalLevelUpCost;
    }
    set 
    {
      _tacticalLevelUpCost = value;
    }
  }

  [TDataMember(112)]
  public List<TacticalRefresh> tacticalRefresh
  {
    get
    {
      return _tacticalRefresh;
    }
    set 
    {
      _tacticalRefresh = value;
    }
  }

  [TDataMember(113)]
  public Dictionary<int, Reinforcement> reinforcement
  {
    get
    {
      return _reinforcement;
    }
    set 
    {
      _reinforcement = value;
    }
  }

  [TDataMember(120)]
  public List<ScreenWord> screenWord
  {
    get
    {
      return _screenWord;
    }
    set 
    {
      _screenWord = value;
    }
  }

  /// <summary>
  /// Property name matches its field _official_rank; an ordered, settable list under tag 121.
  /// </summary>
  [TDataMember(121)]
  public List<OfficialRank> official_rank
  {
    get
    {
      return _official_rank;
    }
    set 
    {
      _official_rank = value;
    }
  }

  [TDataMember(131)]
  public Dictionary<int, AncientStage> ancientStage
  {
    get
    {
      return _ancientStage;
    }
    set 
    {
      _ancientStage = value;
    }
  }

  [TDataMember(132)]
  public List<AncientEnemy> ancientEnemy
  {
    get
    {
      return _ancientEnemy;
    }
    set 
    {
      _ancientEnemy = value;
    }
  }

  /// <summary>
  /// Returns AncientEnemy rows like ancientEnemy under its own tag 133; the two lists are separate
  /// objects.
  /// </summary>
  [TDataMember(133)]
  public List<AncientEnemy> ancientRareboss
  {
    get
    {
      return _ancientRareboss;
    }
    set 
    {
      _ancientRareboss = value;
    }
  }

  [TDataMember(134)]
  public List<AncientEnemyTeam> ancientEnemyTeam
  {
    get
    {
      return _ancientEnemyTeam;
    }
    set 
    {
      _ancientEnemyTeam = value;
    }
  }

  [TDataMember(135)]
  public List<AncientReward> ancientReward
  {
    get
    {
      return _ancientReward;
    }
    set 
    {
      _ancientReward = value;
    }
  }

  [TDataMember(136)]
  public List<AncientRoute> ancientRoute
  {
    get
    {
      return _ancientRoute;
    }
    set 
    {
      _ancientRoute = value;
    }
  }

  [TDataMember(137)]
  public List<AncientBuff> ancientBuffs
  {
    get
    {
      return _ancientBuffs;
    }
    set 
    {
      _ancientBuffs = value;
    }
  }

  [TDataMember(140)]
  public Dictionary<int, JewelInfo> jewelInfo
  {
    get
    {
      return _jewelInfo;
    }
    set 
    {
      _jewelInfo = value;
    }
  }

  [TDataMember(141)]
  public Dictionary<int, MissionInfo> missionInfo
  {
    get
    {
      return _missionInfo;
    }
    set 
    {
      _missionInfo = value;
    }
  }

  /// <summary>
  /// The property name city_assets differs from its backing field _cityAssets; the getter and
  /// setter both go through that field.
  /// </summary>
  [TDataMember(142)]
  public Dictionary<int, CityAssets> city_assets
  {
    get
    {
      return _cityAssets;
    }
    set 
    {
      _cityAssets = value;
    }
  }

  /// <summary>
  /// An auto-property under tag 143 with its own hidden backing storage rather than one of the
  /// fields declared above. It starts as null after the constructor, and any list, null included,
  /// can be assigned to it.
  /// </summary>
  [TDataMember(143)]
  public List<ThiefDrop> thief_drop { get; set; }
}
}
