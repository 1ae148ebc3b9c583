/*
 * Scene kinds: kNoscene 0, then ArcadeEnd 1 counting up in declared order to kMonsterSweep 17;
 * inserting a member shifts every later value.
 */
namespace dorraVan
{
    public enum SceneType
    {
        kNoscene = 0,
        ArcadeEnd = 1,
        StoryEnd,
        MonsterEnd,
        ArmyInstance,
        DailyStageEnd,
        AncientOrdinaryEnd,
        AncientEliteEnd,
        AncientBossEnd,
        TowerEnd,
        ArenaBattleEnd,
        WorldBoss,
        RobberyWin,
        CityOnlineWin,
        kArmy,
        kEncounter2,
        kStorySweep,
        kMonsterSweep,
    }
}
