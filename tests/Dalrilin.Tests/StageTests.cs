/*
 * Checks the indexes Config.Load builds in RootData for campaign stages, story stages, daily
 * stages, the tower, ancient stages, world bosses, thieves and army levels, and how several battle
 * structs read from the wire. Each test builds its own table from Config.Empty, loads it, then
 * queries RootData, so only what that test added is visible. Rows are often inserted out of order
 * or with unmatched ids to show that lookups sort by level, star, rank or chain and leave out rows
 * with no owner. Wire.Written feeds binary Thrift data to Read so that read-in-place behaviour can
 * be checked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalveZo;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    /// <summary>
    /// Tests in a shared xUnit collection never run in parallel, and Config.Load swaps the static
    /// data behind RootData.
    /// </summary>
    [Collection("RootData")]
    public class StageTests
    {
        /// <summary>
        /// A stage with pre 0 starts its chain, and every other stage links to its predecessor
        /// through pre.
        /// </summary>
        private static CommonStage Stage(int id, int pre, int chapter, int city)
        {
            return new CommonStage { stageId = id, preStageId = pre, chapterId = chapter, cityId = city };
        }

        /// <summary>
        /// DayOfWeek counts Sunday as 0. This maps Monday through Sunday to 1 through 7, the
        /// numbering the open_days lists use here.
        /// </summary>
        private static int Weekday(DateTime time)
        {
            return time.DayOfWeek == DayOfWeek.Sunday ? 7 : (int)time.DayOfWeek;
        }

        [Fact]
        public void StagesChainThroughCitiesAndChapters()
        {
            var root = Config.Empty();
            root.chapterDesc[81] = new ChapterDesc();
            root.chapterDesc[82] = new ChapterDesc();
            // Cities chain 811 to 812 to 821 through preId, and 821 moves into chapter 82.
            root.cityDesc[811] = new CityDesc { chapterId = 81 };
            root.cityDesc[812] = new CityDesc { chapterId = 81, preId = 811 };
            root.cityDesc[821] = new CityDesc { chapterId = 82, preId = 812 };
            // The dictionary keys run against chain order, so the order must come from preStageId:
            // 8101, 8102, 8103, 8104.
            root.commonStages[1] = Stage(8103, 8102, 81, 812);
            root.commonStages[2] = Stage(8102, 8101, 81, 811);
            root.commonStages[3] = Stage(8101, 0, 81, 811);
            root.commonStages[4] = Stage(8104, 8103, 82, 821);
            // Each stage gets a StageDesc carrying its id, and those ids are what the city's stage
            // list reports below.
            foreach (var id in new[] { 8101, 8102, 8103, 8104 })
                root.stageDescs[id] = new StageDesc { id = id };
            Config.Load(root);

            // 8104 has no successor, so its next stage is 0.
            Assert.Equal(8102, RootData.GetNextStageId(8101));
            Assert.Equal(8103, RootData.GetPrevStageId(8104));
            Assert.Equal(0, RootData.GetNextStageId(8104));
            Assert.False(RootData.IsCityEndStage(8101));
            // 8102 is the last stage of city 811.
            Assert.True(RootData.IsCityEndStage(8102));
            Assert.False(RootData.IsChapterEndStage(8102));
            // 8103 ends chapter 81 because its next stage lies in chapter 82. 8102 does not end it
            // because 8103 is still in chapter 81.
            Assert.True(RootData.IsChapterEndStage(8103));
            Assert.True(RootData.IsChapterEndStage(8104));
            // An unknown stage ends neither a chapter nor a city.
            Assert.False(RootData.IsChapterEndStage(8199));
            Assert.False(RootData.IsCityEndStage(8199));
            Assert.Equal(new[] { 8101, 8102 }, RootData.GetCityData(811).stages.Select(s => s.id));
            // The city after 812 is 821, so the walk crosses into chapter 82.
            Assert.Equal(82, RootData.GetNextCityDesc(812).chapterId);
            Assert.Equal(2, RootData.chapters_[81].cities.Count);
        }

        [Fact]
        public void StoryStagesIndexTheirStoryAndChain()
        {
            var root = Config.Empty();
            // Only story 82 has a StoryDesc, so story 89's stage 8291 is expected to map to story
            // id 0.
            root.storyDesc[82] = new StoryDesc();
            // Stage 8201 has no preStageId and starts the chain, though the rows are keyed in
            // reverse order.
            root.storyStages[1] = new StoryStage { id = 1, storyId = 82, stageId = 8202, preStageId = 8201 };
            root.storyStages[2] = new StoryStage { id = 2, storyId = 82, stageId = 8201 };
            root.storyStages[3] = new StoryStage { id = 3, storyId = 89, stageId = 8291 };
            // Drops for star 3 and star 1 go in that order, and stardrop comes back by star: 11,
            // then 33.
            root.storyDrop[1] = new StoryDrop { id = 1, storyId = 82, star = 3, drop = 33 };
            root.storyDrop[2] = new StoryDrop { id = 2, storyId = 82, star = 1, drop = 11 };
            Config.Load(root);

            Assert.Equal(82, RootData.GetStoryIDFromStageID(8202));
            Assert.Equal(0, RootData.GetStoryIDFromStageID(8291));
            Assert.Equal(0, RootData.GetStoryIDFromStageID(8299));
            Assert.Equal(8202, RootData.GetNextStageId(8201));
            Assert.Equal(8201, RootData.GetPrevStageId(8202));
            var story = RootData.GetStoryData(82);
            Assert.False(story.IsEndStage(8201));
            Assert.True(story.IsEndStage(8202));
            Assert.Equal(new[] { 11, 33 }, story.stardrop.Select(p => p.Value));
        }

        [Fact]
        public void DailyStageOpensOnItsWeekdaysCountedFromTheRefreshHour()
        {
            int today = Weekday(DateTime.Now);
            // Monday (1) wraps back to Sunday (7).
            int yesterday = today == 1 ? 7 : today - 1;
            var root = Config.Empty();
            root.dailyStages[1] = new DailyStage { open_days = new List<int> { today } };
            root.dailyStages[2] = new DailyStage { open_days = new List<int> { yesterday } };
            Config.Load(root);
            Assert.True(RootData.DialyStageIsOpen(1));
            Assert.False(RootData.DialyStageIsOpen(2));
            // Stage 3 has no row and reads as closed.
            Assert.False(RootData.DialyStageIsOpen(3));

            // This reloads the same root with a refresh time of "2400". The test then expects the
            // current moment to count as the previous day, so stage 1 closes and stage 2 opens.
            root.server_parameters["DailyMissionRefreshTime"] = new Parameter { value = "2400" };
            Config.Load(root);
            Assert.False(RootData.DialyStageIsOpen(1));
            Assert.True(RootData.DialyStageIsOpen(2));
        }

        [Fact]
        public void TowerFloorsPlaceTheirMonstersBySlot()
        {
            var root = Config.Empty();
            // Slots 1, 3 and 4 hold monsters with the boss in slot 3, and slot 2 is empty.
            root.towerInfo[1] = new TowerFloor { floor = 1, monster1 = 11, monster3 = 13, monster4 = 14, bosslocation = 3 };
            root.towerInfo[2] = new TowerFloor { floor = 2, monster1 = 21, bosslocation = 1 };
            root.towerEnemies.Add(new TowerMonster { id = 11, floor = 1, hp = 100 });
            // Monster rows match on both id and floor. Id 13 has a floor-2 row first, but floor 1
            // must take the hp 300 row. Monster 14 has no row at all.
            root.towerEnemies.Add(new TowerMonster { id = 13, floor = 2, hp = 999 });
            root.towerEnemies.Add(new TowerMonster { id = 13, floor = 1, hp = 300 });
            root.towerEnemies.Add(new TowerMonster { id = 21, floor = 2, hp = 2000 });
            Config.Load(root);

            var tower = RootData.GetTowerDataByFloor(1);
            // Monster 14 in slot 4 has no row, so only slots 1 and 3 are indexed.
            Assert.Equal(new[] { 1, 3 }, tower.tower_enemies_dic.Keys.OrderBy(k => k));
            Assert.Equal(300, tower.GetBossData().hp);
            // The max hp is the sum of the placed monsters: 100 + 300.
            Assert.Equal(400, tower.GetMaxHP());
            Assert.Equal(2, RootData.GetTowerMaxFloor());

            var info = new TowerBattleInfo();
            // Init starts at floor 1, giving hp 100, then 0 for the empty slot 2, then 300.
            info.Init();
            Assert.Equal(new long[] { 100, 0, 300 }, new[] { 1, 2, 3 }.Select(info.GetEnemyHPByIndex));
            // UpFloor moves to floor 2 and reloads enemy hp and CurrentHP from that floor.
            info.UpFloor();
            Assert.Equal((2, 2, 2000L), (info.floor, info.current_floor, info.enemy1_hp));
            Assert.Equal(RootData.GetTowerDataByFloor(2).GetMaxHP(), info.CurrentHP);
            // At the top floor another UpFloor keeps floor at 2 while current_floor goes on to 3.
            info.UpFloor();
            Assert.Equal((2, 3), (info.floor, info.current_floor));

            var enemy = new TowerEnemyData(new TowerMonster { hp = 100 });
            Assert.Equal(100, enemy.enemy_porperty.hp);
            // enemy_porperty follows enemy_info when enemy_info is replaced.
            enemy.enemy_info = new TowerMonster { hp = 500 };
            Assert.Equal(500, enemy.enemy_porperty.hp);
        }

        [Fact]
        public void EnemyTotalsFollowTheSlotsSetOrRead()
        {
            var enemies = new BattleEnemyData { slot0 = new BattlePropertySP { hp = 100 } };
            // In both cases here the battle value is half the total hp: 100 gives 50 and 350 gives
            // 175.
            Assert.Equal((100L, 50), (enemies.GetTotalHP(), enemies.GetBattleValue()));
            enemies.SetProperty(1, new BattlePropertySP { hp = 250 });
            Assert.Equal((350L, 175), (enemies.GetTotalHP(), enemies.GetBattleValue()));
            // The written struct sets only slot0, so slot 0 becomes 50 while slot 1 keeps 250: 50
            // + 250 = 300.
            enemies.Read(Wire.Written(new BattleEnemyData { slot0 = new BattlePropertySP { hp = 50 } }));
            Assert.Equal(300, enemies.GetTotalHP());
        }

        [Fact]
        public void AncientStageGathersItsRoutesTeamsRewardsAndShop()
        {
            var root = Config.Empty();
            root.ancientStage[8401] = new AncientStage { id = 8401, reward1 = 8441, reward2 = 8442, reward3 = 8443, reward4 = 8444 };
            foreach (var id in new[] { 8441, 8442, 8443, 8444 })
                root.ancientReward.Add(new AncientReward { id = id });
            root.ancientEnemy.Add(new AncientEnemy { id = 8411, level = 1, hp = 10 });
            root.ancientEnemy.Add(new AncientEnemy { id = 8412, level = 1, hp = 20 });
            // The Boss and Normal teams share stage id 8401. The boss team's monster6 fills
            // enemy6, and the normal team's monster1 fills enemy1.
            root.ancientEnemyTeam.Add(new AncientEnemyTeam { id = 8401, type = AncientEnemyTeam.Type.Boss, monster6 = 8412 });
            root.ancientEnemyTeam.Add(new AncientEnemyTeam { id = 8401, type = AncientEnemyTeam.Type.Normal, monster1 = 8411 });
            // The rare-boss row keyed by the stage id is read back through rareboss.enemy5 at
            // level 5.
            root.ancientRareboss.Add(new AncientEnemy { id = 8401, level = 5, hp = 50 });
            root.ancientBuffs.Add(new AncientBuff { id = 8401, type = 3 });
            // The per-type dictionary below needs a key for every value here, or indexing it
            // throws KeyNotFoundException.
            var kinds = (AncientRoute.Type[])Enum.GetValues(typeof(AncientRoute.Type));
            // Routes are added with befixed 2 before befixed 1, and each per-type list is expected
            // sorted to 1, 2.
            foreach (var befixed in new[] { 2, 1 })
                foreach (var kind in kinds)
                    root.ancientRoute.Add(new AncientRoute { id = 8401, type = kind, befixed = befixed });
            root.ancientBusinessMan.Add(new ShopItemForAncient { id = 1, ancientid = 8401, item_id = 77, count = 2, price = 5 });
            Config.Load(root);

            var ancient = RootData.GetAncientData(8401);
            Assert.Equal(8411, Assert.Single(ancient.enemylist).enemy1.enemyid);
            Assert.Equal(8412, Assert.Single(ancient.bosslist).enemy6.enemyid);
            Assert.Equal(new[] { 8441, 8442, 8443, 8444 }, new[] { ancient.reward1, ancient.reward2, ancient.reward3, ancient.reward4 }.Select(r => r.id));
            Assert.Equal(50, ancient.rareboss.enemy5.GetPropValue(5).hp);
            Assert.Equal(3, Assert.Single(ancient.bufflist).type);
            var lists = new Dictionary<AncientRoute.Type, List<AncientRoute>>
            {
                [AncientRoute.Type.Enemy] = ancient.enemy_routes,
                [AncientRoute.Type.Boss] = ancient.boss_routes,
                [AncientRoute.Type.Rareboss] = ancient.rareboss_routes,
                [AncientRoute.Type.Entry] = ancient.entry_routes,
                [AncientRoute.Type.Business] = ancient.businessman_routes,
                [AncientRoute.Type.Treasure] = ancient.treasure_routes,
            };
            foreach (var kind in kinds)
                Assert.Equal(new[] { (kind, 1), (kind, 2) }, lists[kind].Select(r => (r.type, r.befixed)));
            var item = Assert.Single(RootData.GetAncientBusinessMan(8401));
            Assert.Equal((77, 2, 5), (item.item_id, item.count, item.price));
        }

        [Fact]
        public void AncientEnemyInterpolatesBetweenLevelsAndChestPricesByCount()
        {
            var root = Config.Empty();
            // Levels 20, 10 and 30 are added out of order.
            root.ancientEnemy.Add(new AncientEnemy { id = 8413, level = 20, hp = 2000, phy = 200, res = "b" });
            root.ancientEnemy.Add(new AncientEnemy { id = 8413, level = 10, hp = 1000, phy = 100, res = "a" });
            root.ancientEnemy.Add(new AncientEnemy { id = 8413, level = 30, hp = 5000, phy = 500, res = "c" });
            root.ancientChestPrice[1] = new AncientChestPrice { price2 = 20, price3 = 30, price4 = 40, price5 = 50 };
            Config.Load(root);

            var enemy = RootData.GetAncientEnemyData(8413);
            // Level 13 lies between rows 10 and 20: hp = 1000 + (2000 − 1000) × 3/10 = 1300 and
            // phy = 130. Res comes from the lower row, "a".
            var mid = enemy.GetPropValue(13);
            Assert.Equal((13, 1300L, 130, "a"), (mid.level, mid.hp, mid.phy, mid.res));
            // Level 25 gives hp = 2000 + 3000 × 5/10 = 3500.
            Assert.Equal(3500, enemy.GetPropValue(25).hp);
            // Below the lowest level or above the highest, the end rows are used as they are.
            Assert.Equal((10, 1000L), (enemy.GetPropValue(5).level, enemy.GetPropValue(5).hp));
            Assert.Equal((30, 5000L), (enemy.GetPropValue(40).level, enemy.GetPropValue(40).hp));

            // Counts 2 to 5 map to price2 to price5. A count of 1 or 6, or an unknown chest id,
            // gives -1.
            Assert.Equal(new[] { -1, 20, 30, 40, 50, -1 }, new[] { 1, 2, 3, 4, 5, 6 }.Select(n => RootData.GetAncientBoxPrice(1, n)));
            Assert.Equal(-1, RootData.GetAncientBoxPrice(2, 2));
        }

        [Fact]
        public void WorldBossGathersItsLevelsArmiesElitesPartnersAndRewards()
        {
            var root = Config.Empty();
            root.worldBossDesc[8501] = new WorldBossDesc { bossid = 8501 };
            // Boss levels 30 and 10 have hp beyond int range, and level 20 interpolates to
            // 4,000,000,000 as a long.
            root.worldBoss.Add(new WorldBossEnemy { bossid = 8501, level = 30, hp = 5000000000L });
            root.worldBoss.Add(new WorldBossEnemy { bossid = 8501, level = 10, hp = 3000000000L });
            root.worldBossArmy[8511] = new WorldBossArmy { bossid = 8501 };
            root.worldBossArmy[8512] = new WorldBossArmy { bossid = 8501 };
            root.worldBossElite.Add(new WorldBossEnemy { armyid = 8511, enemyid = 8521, level = 1 });
            // Army 8599 is not an army of boss 8501, so elite 8522 is left out.
            root.worldBossElite.Add(new WorldBossEnemy { armyid = 8599, enemyid = 8522, level = 1 });
            // The two level rows of enemy 8531 form a single entry whose levels are sorted to 1,
            // 2.
            root.worldBossEnemy.Add(new WorldBossEnemy { bossid = 8501, enemyid = 8531, level = 2 });
            root.worldBossEnemy.Add(new WorldBossEnemy { bossid = 8501, enemyid = 8531, level = 1 });
            // A partner row without an armyid goes to boss_partners. One with an armyid goes to
            // army_partners under that army.
            root.worldBossPartners[1] = new WorldBossPartners { bossid = 8501, doll1 = 3, doll3 = 7, doll6 = 5 };
            root.worldBossPartners[2] = new WorldBossPartners { bossid = 8501, armyid = 8511, doll2 = 4 };
            root.worldBossRankReward.Add(new WorldBossRankReward { bossid = 8501, rank = 3 });
            root.worldBossRankReward.Add(new WorldBossRankReward { bossid = 8501, rank = 1 });
            Config.Load(root);

            var boss = RootData.GetWorldBossData(8501);
            var mid = boss.boss.GetPropValue(20);
            Assert.Equal((20, 4000000000L), (mid.level, mid.hp));
            // Army 8512 has no elite but still gets an empty list, so the dict holds both armies
            // of boss 8501.
            var elite = Assert.Single(boss.elite_dict[8511]);
            // The elite row sets no bossid, yet its level entry reports 8501, the boss of army
            // 8511.
            Assert.Equal((8521, 8501), (elite.enemyid, Assert.Single(elite.list).bossid));
            Assert.Empty(boss.elite_dict[8512]);
            Assert.Equal(2, boss.elite_dict.Count);
            Assert.Equal(new[] { 1, 2 }, Assert.Single(boss.enemy_list).list.Select(e => e.level));
            // Dolls 3, 7 and 5 in slots 1, 3 and 6 come back as 7, 5, 3 followed by zeros. The
            // lone doll2 = 4 lands at index 0.
            Assert.Equal(new[] { 7, 5, 3, 0, 0, 0 }, Assert.Single(boss.boss_partners).dolls);
            Assert.Equal(4, Assert.Single(boss.army_partners[8511]).dolls[0]);
            // Reward rows added as rank 3, then rank 1, come back sorted by rank.
            Assert.Equal(new[] { 1, 3 }, boss.rewards.Select(r => r.rank));
        }

        [Fact]
        public void WorldBossReportsReadIntoTheListAlreadyHeld()
        {
            var sent = new WorldBossReportList { ver = 2 };
            sent.reportlist[1] = new WorldBossReport { bossid = 8501, damage = 5000000000L, score = 7, defeat_flag = true };
            var held = new WorldBossReportList();
            var user = new UserInfoSimple();
            held.reportlist[1] = new WorldBossReport { armyid = 3, userinfo = user };
            held.reportlist[2] = new WorldBossReport { score = 9 };
            // Holding this entry lets the test check that Read updates it in place rather than
            // replacing it.
            var kept = held.reportlist[1];
            held.Read(Wire.Written(sent));

            Assert.Same(kept, held.reportlist[1]);
            // Each scalar comes from the sent report, including armyid 0 replacing the held 3.
            // userinfo keeps the held instance.
            Assert.Equal((8501, 0, 5000000000L, 7, true), (kept.bossid, kept.armyid, kept.damage, kept.score, kept.defeat_flag));
            Assert.Same(user, kept.userinfo);
            // Key 2 is absent from the sent list and is left as it was, while ver is taken from
            // the sent list.
            Assert.Equal((9, 2), (held.reportlist[2].score, held.ver));
        }

        [Fact]
        public void ThievesDropByQualityAndLevelAndGrowBetweenLevels()
        {
            var root = Config.Empty();
            // Drop boxes 8601 to 8604 line up, in order, with the money, diamond, gem and pill
            // columns below.
            for (int i = 0; i < 4; i++)
                root.drops[8601 + i] = new DropInfo { boxid = 8601 + i, type = DropInfo.Type.Money, item_id = i };
            root.thief_drop.Add(new ThiefDrop { quality = 2, lev = 30, moneygoblin = 8601, diamondgoblin = 8602, gemgoblin = 8603, pillgoblin = 8604, appearratio = 5 });
            // The gem goblin rows at levels 20, 10 and 40 are added out of order.
            root.thief_info[1] = new ThiefInfo { type = ThiefType.gemgoblin, model = "m20", lev = 20, hp = 2000, phy = 20 };
            root.thief_info[2] = new ThiefInfo { type = ThiefType.gemgoblin, model = "m10", lev = 10, hp = 1000, phy = 10 };
            root.thief_info[3] = new ThiefInfo { type = ThiefType.gemgoblin, model = "m40", lev = 40, hp = 4000, phy = 40 };
            Config.Load(root);

            // The arguments are level then quality; swapped, they match no row.
            var drop = RootData.GetThiefDropData(30, 2);
            var types = new[] { ThiefType.moneygoblin, ThiefType.diamondgoblin, ThiefType.gemgoblin, ThiefType.pillgoblin };
            for (int i = 0; i < 4; i++)
                Assert.Same(RootData.GetDropBox(8601 + i), drop.GetDropBox(types[i]));
            Assert.Equal(5f, drop.appear_ratio);
            Assert.Null(RootData.GetThiefDropData(2, 30));

            // Level 30 lies between 20 and 40: hp = 2000 + 2000 × 10/20 = 3000 and phy = 30. The
            // model comes from the lower row, "m20".
            var mid = RootData.GetThiefProperty(ThiefType.gemgoblin, 30);
            Assert.Equal((30, 3000L, 30, "m20"), (mid.level, mid.hp, mid.phy, mid.res));
            // Levels outside 10 to 40 take the end rows.
            Assert.Equal("m10", RootData.GetThiefProperty(ThiefType.gemgoblin, 5).res);
            Assert.Equal(4000, RootData.GetThiefProperty(ThiefType.gemgoblin, 50).hp);
            // A thief type with no rows gives null.
            Assert.Null(RootData.GetThiefProperty(ThiefType.pillgoblin, 10));
        }

        [Fact]
        public void ArmyLevelsCapOfficesAndInstancesMatchTypeAndDifficulty()
        {
            var root = Config.Empty();
            root.armyLevelDesc[1] = new ArmyLevelDesc { level = 83, experience = 500, count = 30 };
            root.armyOfficalCount.Add(new ArmyOfficalCount { level = 83, type = ArmyMemberInfo.Type.Commander, count = 1 });
            root.armyOfficalCount.Add(new ArmyOfficalCount { level = 84, type = ArmyMemberInfo.Type.Commander, count = 2 });
            root.armyInstanceBase.Add(new ArmyInstanceBase { type = 1, difficulty = 1 });
            root.armyInstanceBase.Add(new ArmyInstanceBase { type = 2, difficulty = 1 });
            root.armyInstanceBase.Add(new ArmyInstanceBase { type = 1, difficulty = 2 });
            Config.Load(root);

            var level = RootData.GetArmyLevelInto(83);
            Assert.Equal((83, 500, 30), (level.level, level.experience, level.count));
            Assert.Equal(1, level.GetOfficalCount(ArmyMemberInfo.Type.Commander));
            // With no office-count row for Normal at level 83, there is no cap, so the count is
            // int.MaxValue.
            Assert.Equal(int.MaxValue, level.GetOfficalCount(ArmyMemberInfo.Type.Normal));
            // Level 84 has no ArmyLevelDesc row, yet its office-count row alone makes the lookup
            // succeed.
            Assert.Equal(2, RootData.GetArmyLevelInto(84).GetOfficalCount(ArmyMemberInfo.Type.Commander));
            // Level 89 has neither kind of row and gives null.
            Assert.Null(RootData.GetArmyLevelInto(89));
            // Instances match on type and difficulty together, and no row has type 2 with
            // difficulty 2.
            var instance = RootData.GetArmyInstanceBase(1, 2);
            Assert.Equal((1, 2), (instance.type, instance.difficulty));
            Assert.Null(RootData.GetArmyInstanceBase(2, 2));
        }
    }
}
