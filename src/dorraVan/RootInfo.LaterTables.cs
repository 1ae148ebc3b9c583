/*
 * Holds a block of RootInfo's collection members, each tagged with an integer through
 * TDataMemberAttribute and holding rows of one record type. Int-keyed Dictionary members serve
 * lookups by id, while List members keep order and allow repeats. The tags rise in declaration
 * order from 144 to 240, with no member using 162–169 or 188–189. Some members are
 * auto-properties; the rest read and write an underscore-prefixed field of the same name with no
 * checks, so either kind hands back the exact collection reference it was given. No member here
 * reads or depends on another, so they can be set in any order.
 */
namespace dorraVan 
{
  using Thrift;
  using System.Collections.Generic;
  using Thrift.Protocol;
  using persInfo;

  public partial class RootInfo : Thrift.Protocol.TBase {
    /// <summary>
    /// An auto-property, so it reads as null until something assigns it. Indexing a missing key,
    /// such as thief_info[7] when 7 was never added, throws KeyNotFoundException. TryGetValue
    /// returns false instead.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(144)]
    public System.Collections.Generic.Dictionary<int, ThiefInfo> thief_info { get; set; }
    /// <summary>
    /// The setter stores whatever it receives, including null, and the getter returns that same
    /// list. A caller that adds to the list after assigning it changes what RootInfo holds, because
    /// the code makes no copy.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(145)]
    public System.Collections.Generic.List<UserTutorial> tutorial
    {
      get {
        return _tutorial;
      }
      set {
        _tutorial = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(146)]
    public System.Collections.Generic.Dictionary<int, TowerFloor> towerInfo { get; set; }
    /// <summary>
    /// Unlike the int-keyed towerInfo above, this List has no key. Finding one row means scanning
    /// it, so a list of 3 entries can take up to 3 comparisons, and two equal entries are both kept
    /// in their inserted order.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(147)]
    public System.Collections.Generic.List<TowerMonster> towerEnemies { get; set; }
    /// <summary>
    /// ScoreItem is the element type of five members: moneyLotteryScore, diamondLotteryScore,
    /// vipLotteryScore, normalHorseLotteryScore and boleHorseLotteryScore. All five are
    /// List&lt;ScoreItem&gt;, so code written against one fits any of them. They stay separate
    /// lists unless the same instance is assigned to two of them.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(148)]
    public System.Collections.Generic.List<ScoreItem> moneyLotteryScore { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(149)]
    public System.Collections.Generic.List<ScoreItem> diamondLotteryScore { get; set; }
    /// <summary>
    /// Each integer given to TDataMemberAttribute appears exactly once here. Tagging robberyRadios
    /// with 150 as well would give two members the same tag. A rename of the property leaves its
    /// tag unchanged.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(150)]
    public System.Collections.Generic.Dictionary<int, RobberyDesc> robberyDesc
    {
      get {
        return _robberyDesc;
      }
      set {
        _robberyDesc = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(151)]
    public System.Collections.Generic.List<RobberyRadio> robberyRadios
    {
      get {
        return _robberyRadios;
      }
      set {
        _robberyRadios = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(152)]
    public System.Collections.Generic.List<RobberyDraw> robberyDraw
    {
      get {
        return _robberyDraw;
      }
      set {
        _robberyDraw = value;
      }
    }
    
    /// <summary>
    /// playerName and robotName share the element type NameInfo, but each has its own field.
    /// Assigning one List instance to both would make an Add through either property visible
    /// through the other.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(153)]
    public System.Collections.Generic.List<NameInfo> playerName
    {
      get {
        return _playerName;
      }
      set {
        _playerName = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(154)]
    public System.Collections.Generic.List<NameInfo> robotName
    {
      get {
        return _robotName;
      }
      set {
        _robotName = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(155)]
    public System.Collections.Generic.List<ShopItemForAncient> ancientBusinessMan
    {
      get {
        return _ancientBusinessMan;
      }
      set {
        _ancientBusinessMan = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(156)]
    public System.Collections.Generic.List<ArenaFirstReward> arenaFirstReward
    {
      get {
        return _arenaFirstReward;
      }
      set {
        _arenaFirstReward = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(157)]
    public System.Collections.Generic.List<ArenaDailyReward> arenaDailyReward
    {
      get {
        return _arenaDailyReward;
      }
      set {
        _arenaDailyReward = value;
      }
    }
    
    /// <summary>
    /// This member begins a run of four auto-properties (158–161) among explicit ones. Those four
    /// have no backing field to reach directly, so every access goes through the property.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(158)]
    public System.Collections.Generic.Dictionary<int, MonthSignIn> monthSignIn { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(159)]
    public System.Collections.Generic.Dictionary<int, VipRight> vipRightInfo { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(160)]
    public System.Collections.Generic.List<ScoreItem> vipLotteryScore { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(161)]
    public System.Collections.Generic.Dictionary<int, ShopItemForNormal> normalShop { get; set; }
    /// <summary>
    /// The tags jump from 161 to 170 here. The next member's number cannot be assumed to be the
    /// previous one plus one, so check the full set before choosing a tag for a new member.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(170)]
    public System.Collections.Generic.Dictionary<int, FormationGuide> formationGuide
    {
      get {
        return _formationGuide;
      }
      set {
        _formationGuide = value;
      }
    }
    
    /// <summary>
    /// Like the other explicit properties, this reads and writes _payment directly. Any other code
    /// in RootInfo can also replace _payment without passing through this setter.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(171)]
    public System.Collections.Generic.List<Payment> payment
    {
      get {
        return _payment;
      }
      set {
        _payment = value;
      }
    }
    
    /// <summary>
    /// tutorial_drop is keyed by int with UserTutorialReward values, while tutorial (145) is an
    /// unkeyed List&lt;UserTutorial&gt;. The two are read differently: here by key lookup, there by
    /// position or scan.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(172)]
    public System.Collections.Generic.Dictionary<int, UserTutorialReward> tutorial_drop
    {
      get {
        return _tutorial_drop;
      }
      set {
        _tutorial_drop = value;
      }
    }
    
    /// <summary>
    /// Tags 173 to 177 are all auto-properties holding int-keyed dictionaries. Each reads as null
    /// until assigned, so callers should test for null before using Count or the indexer.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(173)]
    public System.Collections.Generic.Dictionary<int, RevelTaskInfo> startTasks { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(174)]
    public System.Collections.Generic.Dictionary<int, DailyStage> dailyStages { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(175)]
    public System.Collections.Generic.Dictionary<int, EnemyInfo> dailyEnemy { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(176)]
    public System.Collections.Generic.Dictionary<int, DiamondShopItem> diamondShop { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(177)]
    public System.Collections.Generic.Dictionary<int, HelpInfo> helpInfo { get; set; }
    /// <summary>
    /// scoreShop maps int keys to ScoreShopItem. A Dictionary cannot hold two rows with the same
    /// key: Add with an existing key throws ArgumentException, while the indexer setter overwrites
    /// the earlier row.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(178)]
    public System.Collections.Generic.Dictionary<int, ScoreShopItem> scoreShop
    {
      get {
        return _scoreShop;
      }
      set {
        _scoreShop = value;
      }
    }
    
    /// <summary>
    /// achievements and main_mission (200) are both List&lt;Achievement&gt;. They share the element
    /// type but are held in separate fields, so changing one does not change the other.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(179)]
    public System.Collections.Generic.List<Achievement> achievements
    {
      get {
        return _achievements;
      }
      set {
        _achievements = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(180)]
    public System.Collections.Generic.Dictionary<int, ArmyLevelDesc> armyLevelDesc
    {
      get {
        return _armyLevelDesc;
      }
      set {
        _armyLevelDesc = value;
      }
    }
    
    /// <summary>
    /// ShopItem is the value type of five int-keyed dictionaries: armyShop, soulJadeShop,
    /// goldenBrickShop, royaShop and horseShop. Other shop members use their own types, such as
    /// normalShop (ShopItemForNormal) and dailyShop (PriceFluctuationItem).
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(181)]
    public System.Collections.Generic.Dictionary<int, ShopItem> armyShop
    {
      get {
        return _armyShop;
      }
      set {
        _armyShop = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(182)]
    public System.Collections.Generic.List<TermsInfo> termsInfo { get; set; }
    /// <summary>
    /// The property name persInfo is the same as the namespace imported by the using directive at
    /// the top. Within the class body, a bare persInfo is looked up as this member before any
    /// namespace, so reaching the namespace there takes a qualified or global:: name.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(183)]
    public System.Collections.Generic.List<Persinfo> persInfo { get; set; }
    [Thrift.Protocol.TDataMemberAttribute(184)]
    public System.Collections.Generic.List<ArmyRankScore> armyBattlefieldChallengeScore
    {
      get {
        return _armyBattlefieldChallengeScore;
      }
      set {
        _armyBattlefieldChallengeScore = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(185)]
    public System.Collections.Generic.List<ArmyOfficalCount> armyOfficalCount
    {
      get {
        return _armyOfficalCount;
      }
      set {
        _armyOfficalCount = value;
      }
    }
    
    /// <summary>
    /// recommandReward and recommandLevelReward have the same List&lt;RecommandReward&gt; type and
    /// differ only by field and tag (186 and 187).
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(186)]
    public System.Collections.Generic.List<RecommandReward> recommandReward
    {
      get {
        return _recommandReward;
      }
      set {
        _recommandReward = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(187)]
    public System.Collections.Generic.List<RecommandReward> recommandLevelReward
    {
      get {
        return _recommandLevelReward;
      }
      set {
        _recommandLevelReward = value;
      }
    }
    
    /// <summary>
    /// The tags jump again, from 187 to 190. From here to the end every member is an explicit
    /// property over its own field.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(190)]
    public System.Collections.Generic.Dictionary<int, SpecicalStageInfo> specicalStageInfo
    {
      get {
        return _specicalStageInfo;
      }
      set {
        _specicalStageInfo = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(191)]
    public System.Collections.Generic.Dictionary<int, MonsterPassvieSkill> monsterPassvieSkill
    {
      get {
        return _monsterPassvieSkill;
      }
      set {
        _monsterPassvieSkill = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(192)]
    public System.Collections.Generic.Dictionary<int, MonsterTalent> monsterTalent
    {
      get {
        return _monsterTalent;
      }
      set {
        _monsterTalent = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(193)]
    public System.Collections.Generic.Dictionary<int, ArmyInstanceMonster> armyInstanceMonster
    {
      get {
        return _armyInstanceMonster;
      }
      set {
        _armyInstanceMonster = value;
      }
    }
    
    /// <summary>
    /// armyInstanceMonster (193) is keyed by int, while this member and armyInstanceReward (195)
    /// are plain Lists. Each is assigned on its own; nothing here links rows across the three.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(194)]
    public System.Collections.Generic.List<ArmyInstanceBase> armyInstanceBase
    {
      get {
        return _armyInstanceBase;
      }
      set {
        _armyInstanceBase = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(195)]
    public System.Collections.Generic.List<ArmyInstanceReward> armyInstanceReward
    {
      get {
        return _armyInstanceReward;
      }
      set {
        _armyInstanceReward = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(196)]
    public System.Collections.Generic.Dictionary<int, CoinByDiamondShop> coinByDiamondShop
    {
      get {
        return _coinByDiamondShop;
      }
      set {
        _coinByDiamondShop = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(197)]
    public System.Collections.Generic.Dictionary<int, ActivityFortune> activityFortune
    {
      get {
        return _activityFortune;
      }
      set {
        _activityFortune = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(198)]
    public System.Collections.Generic.List<ActivityGrownFund> activityGrownFund
    {
      get {
        return _activityGrownFund;
      }
      set {
        _activityGrownFund = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(199)]
    public System.Collections.Generic.Dictionary<int, ActivityEveryDayOffersGift> activityEveryDayOffersGift
    {
      get {
        return _activityEveryDayOffersGift;
      }
      set {
        _activityEveryDayOffersGift = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(200)]
    public System.Collections.Generic.List<Achievement> main_mission
    {
      get {
        return _main_mission;
      }
      set {
        _main_mission = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(201)]
    public System.Collections.Generic.List<ArmyPersonRankReward> armyBattlefieldPersonReward
    {
      get {
        return _armyBattlefieldPersonReward;
      }
      set {
        _armyBattlefieldPersonReward = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(202)]
    public System.Collections.Generic.List<ArmyTeamRankReward> armyBattlefieldTeamReward
    {
      get {
        return _armyBattlefieldTeamReward;
      }
      set {
        _armyBattlefieldTeamReward = value;
      }
    }
    
    /// <summary>
    /// artifacts is a List, while artifact_experience, artifact_buffs and artifactSpecialSlot are
    /// int-keyed dictionaries. artifact_buffs holds BuffInfo, a type whose name has no Artifact
    /// prefix.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(203)]
    public System.Collections.Generic.List<Artifact> artifacts
    {
      get {
        return _artifacts;
      }
      set {
        _artifacts = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(204)]
    public System.Collections.Generic.Dictionary<int, ArtifactExperience> artifact_experience
    {
      get {
        return _artifact_experience;
      }
      set {
        _artifact_experience = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(205)]
    public System.Collections.Generic.Dictionary<int, BuffInfo> artifact_buffs
    {
      get {
        return _artifact_buffs;
      }
      set {
        _artifact_buffs = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(206)]
    public System.Collections.Generic.List<TeamBattleValueGrowth> teamBattleValueGrowth
    {
      get {
        return _teamBattleValueGrowth;
      }
      set {
        _teamBattleValueGrowth = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(207)]
    public System.Collections.Generic.Dictionary<int, ArtifactSpecialSlot> artifactSpecialSlot
    {
      get {
        return _artifactSpecialSlot;
      }
      set {
        _artifactSpecialSlot = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(208)]
    public System.Collections.Generic.Dictionary<int, ShopItem> soulJadeShop
    {
      get {
        return _soulJadeShop;
      }
      set {
        _soulJadeShop = value;
      }
    }
    
    /// <summary>
    /// Tags 209 to 215 are the Rebelforces-prefixed members. The one at 232,
    /// dailyDamageRankingList, has element type RebelforcesDailyDamageRankingList but no such
    /// prefix in its property name, so searching by property name alone misses it.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(209)]
    public System.Collections.Generic.Dictionary<int, RebelforcesLineup> rebelforcesLineup
    {
      get {
        return _rebelforcesLineup;
      }
      set {
        _rebelforcesLineup = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(210)]
    public System.Collections.Generic.Dictionary<int, RebelforcesMonster> rebelforcesMonster
    {
      get {
        return _rebelforcesMonster;
      }
      set {
        _rebelforcesMonster = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(211)]
    public System.Collections.Generic.List<RebelforcesGradechange> rebelforcesGradechange
    {
      get {
        return _rebelforcesGradechange;
      }
      set {
        _rebelforcesGradechange = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(212)]
    public System.Collections.Generic.Dictionary<int, RebelforcesQualitycoefficient> rebelforcesQualitycoefficient
    {
      get {
        return _rebelforcesQualitycoefficient;
      }
      set {
        _rebelforcesQualitycoefficient = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(213)]
    public System.Collections.Generic.List<RebelforcesPlayerdamageReward> rebelforcesPlayerdamageReward
    {
      get {
        return _rebelforcesPlayerdamageReward;
      }
      set {
        _rebelforcesPlayerdamageReward = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(214)]
    public System.Collections.Generic.List<RebelforcesRefreshlevel> rebelforcesRefreshlevel
    {
      get {
        return _rebelforcesRefreshlevel;
      }
      set {
        _rebelforcesRefreshlevel = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(215)]
    public System.Collections.Generic.List<RebelforcesIntegralrankingReward> rebelforcesIntegralrankingReward
    {
      get {
        return _rebelforcesIntegralrankingReward;
      }
      set {
        _rebelforcesIntegralrankingReward = value;
      }
    }
    
    /// <summary>
    /// The horse members are not numbered in one block. They sit at 216–219, 225–228 and 235–236,
    /// with other members between them.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(216)]
    public System.Collections.Generic.Dictionary<int, Horse> horse
    {
      get {
        return _horse;
      }
      set {
        _horse = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(217)]
    public System.Collections.Generic.Dictionary<int, HorseGrow> horseGrow
    {
      get {
        return _horseGrow;
      }
      set {
        _horseGrow = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(218)]
    public System.Collections.Generic.List<HorseExperience> horseExperience
    {
      get {
        return _horseExperience;
      }
      set {
        _horseExperience = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(219)]
    public System.Collections.Generic.List<HorseQuality> horseQuality
    {
      get {
        return _horseQuality;
      }
      set {
        _horseQuality = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(220)]
    public System.Collections.Generic.List<RoyaActivityHelpInfo> royaActivityHelpInfo
    {
      get {
        return _royaActivityHelpInfo;
      }
      set {
        _royaActivityHelpInfo = value;
      }
    }
    
    /// <summary>
    /// goldenBrickShop and royaShop (222) are both Dictionary&lt;int, ShopItem&gt; with separate
    /// fields. The same key, such as 1, can map to different rows in each.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(221)]
    public System.Collections.Generic.Dictionary<int, ShopItem> goldenBrickShop
    {
      get {
        return _goldenBrickShop;
      }
      set {
        _goldenBrickShop = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(222)]
    public System.Collections.Generic.Dictionary<int, ShopItem> royaShop
    {
      get {
        return _royaShop;
      }
      set {
        _royaShop = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(223)]
    public System.Collections.Generic.Dictionary<int, LuxurySignIn> luxurySignIn
    {
      get {
        return _luxurySignIn;
      }
      set {
        _luxurySignIn = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(224)]
    public System.Collections.Generic.Dictionary<int, MonthlyFund> monthlyFund
    {
      get {
        return _monthlyFund;
      }
      set {
        _monthlyFund = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(225)]
    public System.Collections.Generic.List<HorseDragon> horseDragon
    {
      get {
        return _horseDragon;
      }
      set {
        _horseDragon = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(226)]
    public System.Collections.Generic.Dictionary<int, ShopItem> horseShop
    {
      get {
        return _horseShop;
      }
      set {
        _horseShop = value;
      }
    }
    
    /// <summary>
    /// normalHorseLotteryScore and boleHorseLotteryScore (228) are Lists of ScoreItem. Unlike the
    /// int-keyed shops, they can hold several entries that compare equal.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(227)]
    public System.Collections.Generic.List<ScoreItem> normalHorseLotteryScore
    {
      get {
        return _normalHorseLotteryScore;
      }
      set {
        _normalHorseLotteryScore = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(228)]
    public System.Collections.Generic.List<ScoreItem> boleHorseLotteryScore
    {
      get {
        return _boleHorseLotteryScore;
      }
      set {
        _boleHorseLotteryScore = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(229)]
    public System.Collections.Generic.Dictionary<int, HolyBookAttributesInfo> holyBookAttributes
    {
      get {
        return _holyBookAttributes;
      }
      set {
        _holyBookAttributes = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(230)]
    public System.Collections.Generic.List<HolyBookUpgradeProbabilityInfo> holyBookUpgradeProbability
    {
      get {
        return _holyBookUpgradeProbability;
      }
      set {
        _holyBookUpgradeProbability = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(231)]
    public System.Collections.Generic.List<ActivityLoginReward> activityLoginReward
    {
      get {
        return _activityLoginReward;
      }
      set {
        _activityLoginReward = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(232)]
    public System.Collections.Generic.List<RebelforcesDailyDamageRankingList> dailyDamageRankingList
    {
      get {
        return _dailyDamageRankingList;
      }
      set {
        _dailyDamageRankingList = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(233)]
    public System.Collections.Generic.List<EquipStarAddition> equipStarAddition
    {
      get {
        return _equipStarAddition;
      }
      set {
        _equipStarAddition = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(234)]
    public System.Collections.Generic.List<EquipStarAdditionLucky> equipStarAdditionLucky
    {
      get {
        return _equipStarAdditionLucky;
      }
      set {
        _equipStarAdditionLucky = value;
      }
    }
    
    /// <summary>
    /// horseSelloffList is a Dictionary despite its name, while horseLotterySelloffCount (236) is a
    /// List. Code that walks one by index will not work on the other.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(235)]
    public System.Collections.Generic.Dictionary<int, HorseSelloffItem> horseSelloffList
    {
      get {
        return _horseSelloffList;
      }
      set {
        _horseSelloffList = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(236)]
    public System.Collections.Generic.List<HorseLotterySelloffCount> horseLotterySelloffCount
    {
      get {
        return _horseLotterySelloffCount;
      }
      set {
        _horseLotterySelloffCount = value;
      }
    }
    
    /// <summary>
    /// dailyShop and weeklyShop (238) both hold PriceFluctuationItem values under int keys.
    /// Iterating a Dictionary does not guarantee key order, so rows needed in key order must be
    /// sorted.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(237)]
    public System.Collections.Generic.Dictionary<int, PriceFluctuationItem> dailyShop
    {
      get {
        return _dailyShop;
      }
      set {
        _dailyShop = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(238)]
    public System.Collections.Generic.Dictionary<int, PriceFluctuationItem> weeklyShop
    {
      get {
        return _weeklyShop;
      }
      set {
        _weeklyShop = value;
      }
    }
    
    [Thrift.Protocol.TDataMemberAttribute(239)]
    public System.Collections.Generic.Dictionary<int, AncientChestPrice> ancientChestPrice
    {
      get {
        return _ancientChestPrice;
      }
      set {
        _ancientChestPrice = value;
      }
    }
    
    /// <summary>
    /// This is the highest tag, 240. A new member needs a number used by no member here, such as
    /// one above 240 or one from the unused ranges.
    /// </summary>
    [Thrift.Protocol.TDataMemberAttribute(240)]
    public System.Collections.Generic.Dictionary<int, GoldPeakHelp> goldPeakHelp
    {
      get {
        return _goldPeakHelp;
      }
      set {
        _goldPeakHelp = value;
      }
    }
  }

}
