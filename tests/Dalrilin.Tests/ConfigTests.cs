/*
 * Tests that RootData, once a root is loaded through Config.Load, answers role, item, cost,
 * fragment, smithing-cost and parameter lookups from its tables. It also checks that each reload
 * rebuilds derived indexes from the current tables instead of adding to them, and that Reload
 * returns false when there is no root.
 */
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another. These tests replace the shared
    /// static RootData, as the equipment and item tests in the same collection do, so running them
    /// in parallel could let one load overwrite another test's tables mid-test.
    /// </summary>
    [Collection("RootData")]
    public class ConfigTests
    {
        [Fact]
        public void LoadedConfigurationAnswersLookupsFromItsTables()
        {
            var root = Config.Empty();
            root.roles[8101] = new RoleInfo { id = 8101, name = "Guan", hp = 500 };
            root.roleDescs[8101] = new RoleDesc { id = 8101, name = "Guan Yu", starlimit = 5 };
            // The star rows are added as star 2 and then star 1, and star_level_seq is expected in
            // ascending order, {1, 2}.
            root.roleStarExtras.Add(new RoleStarExtra { id = 8101, star = 2, starupcost = 8202, hp = 30 });
            root.roleStarExtras.Add(new RoleStarExtra { id = 8101, star = 1, starupcost = 8201, hp = 12 });
            // Only 8301 is typed Fragment. Cost 8201 is star 1's upcost for role 8101 and names
            // 8301 as its first item, and the checks below expect fragment 8301 and card 8101 to
            // map to each other. 8302 sits in star 2's cost but, as a Material, maps to card 0.
            root.costs[8201] = new CostInfo { id = 8201, coin = 50, cost1id = 8301, cost1count = 10 };
            root.costs[8202] = new CostInfo { id = 8202, coin = 80, cost1id = 8302, cost1count = 20 };
            root.items[8301] = new ItemInfo { itemid = 8301, itemname = "Guan fragment", itemtype = ItemInfo.Type.Fragment, itemquality = 4 };
            root.items[8302] = new ItemInfo { itemid = 8302, itemname = "Seal", itemtype = ItemInfo.Type.Material };
            root.equipSmithingCost[1] = new EquipSmithingCost { quality = 1, level = 1, costmoney = 100 };
            root.equipSmithingCost[2] = new EquipSmithingCost { quality = 1, level = 2, costmoney = 200 };
            root.equipSmithingCost[3] = new EquipSmithingCost { quality = 1, level = 3, costmoney = 300 };
            root.common_parameters["ConfigTestLimit"] = new Parameter { value = "42" };

            Config.Load(root);

            var role = RootData.GetRoleData(8101);
            Assert.Equal("Guan", role.info.name);
            Assert.Equal(500, role.info.hp);
            Assert.Equal("Guan Yu", role.desc.name);
            Assert.Equal(5, role.desc.starlimit);
            Assert.Equal(30, role.GetStar(2).hp);
            Assert.Equal(8201, role.GetStar(1).starupcost);
            Assert.Equal(new[] { 1, 2 }, role.star_level_seq);

            var fragment = RootData.GetItemData(8301);
            Assert.Equal("Guan fragment", fragment.itemname);
            Assert.Equal(ItemInfo.Type.Fragment, fragment.itemtype);
            Assert.Equal(4, fragment.itemquality);
            // cost_id_lis holds the ids of the costs that name the item, and only 8201 names 8301.
            Assert.Equal(new[] { 8201 }, fragment.cost_id_lis);
            Assert.Equal(80, RootData.GetCostInfo(8202).coin);
            Assert.Equal(8101, RootData.GetCardIdFromFragment(8301));
            Assert.Equal(8301, RootData.GetFragmentFromCardId(8101));
            Assert.Equal(0, RootData.GetCardIdFromFragment(8302));

            // The pre-cost at level n sums costmoney of the quality-1 rows below n: level 1 gives
            // 0, level 2 gives 100, level 3 gives 100+200=300 and level 4 gives 100+200+300=600.
            // GetEquipSmithingCost instead returns the single level-2 row's 200.
            Assert.Equal(0, RootData.GetEquipSmithingPreCost(1, 1).costmoney);
            Assert.Equal(100, RootData.GetEquipSmithingPreCost(1, 2).costmoney);
            Assert.Equal(300, RootData.GetEquipSmithingPreCost(1, 3).costmoney);
            Assert.Equal(600, RootData.GetEquipSmithingPreCost(1, 4).costmoney);
            Assert.Equal(200, RootData.GetEquipSmithingCost(1, 2).costmoney);

            // The parameter is stored as the string "42" and read back as the integer 42.
            Assert.Equal(42, RootData.GetCommonParameter("ConfigTestLimit", 0));
        }

        [Fact]
        public void ReloadingAnswersFromTheTablesLoadedNow()
        {
            var root = Config.Empty();
            root.items[8301] = new ItemInfo { itemid = 8301, itemname = "Old" };
            root.items[8302] = new ItemInfo { itemid = 8302 };
            root.costs[8201] = new CostInfo { id = 8201, cost1id = 8301, cost1count = 1 };
            root.main_mission.Add(new Achievement { id = 1 });
            root.main_mission.Add(new Achievement { id = 2 });
            root.screenWord.Add(new ScreenWord { name = "badword" });
            root.cityDesc[811] = new CityDesc { chapterId = 81 };
            root.cityDesc[812] = new CityDesc { chapterId = 81 };
            root.commonStages[1] = new CommonStage { stageId = 8101, cityId = 811 };
            root.commonStages[2] = new CommonStage { stageId = 8102, cityId = 812 };

            // Loading the same root twice before any check shows that reloads do not pile up:
            // cost_id_lis stays {8201} and chapter 81 keeps 2 cities, not 4.
            Config.Load(root);
            Config.Load(root);

            Assert.Equal(new[] { 8201 }, RootData.GetItemData(8301).cost_id_lis);
            Assert.Equal(2, RootData.chapters_[81].cities.Count);
            Assert.True(RootData.CheckStrHasBanWord("badword"));

            // The same root is changed and loaded again, and the rename, the removed item, the
            // emptied banned words and the removed stage must all show. Chapter 81 drops to one
            // city although city 812 still names it, so its city list follows commonStages.
            root.items[8301].itemname = "New";
            root.items.Remove(8302);
            root.screenWord.Clear();
            root.commonStages.Remove(2);
            Config.Load(root);

            Assert.Equal("New", RootData.GetItemData(8301).itemname);
            Assert.Null(RootData.GetItemData(8302));
            Assert.False(RootData.CheckStrHasBanWord("badword"));
            Assert.Single(RootData.chapters_[81].cities);
        }

        [Fact]
        public void ReloadWithoutARootFails()
        {
            // The cast picks the RootInfo overload of Preload for the null literal.
            RootData.Preload((RootInfo)null);
            Assert.False(RootData.Reload());
        }
    }
}
