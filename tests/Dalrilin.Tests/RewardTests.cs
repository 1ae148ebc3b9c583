/*
 * Tests RootData's reward lookups over tables set by Config.Load: lottery boxes by score, arena
 * first and daily rewards, robbery factors and draws, recommended rewards, store payments, fortune
 * weights, grown fund, monthly sign-in and holy book upgrades, plus VipInfo merging on read. Most
 * lookups scan a table for a bounding row and fall back to an overflow value, the last row, or 0
 * or null past the end. Each test builds its own root from Config.Empty, since loading replaces
 * the shared tables.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CalveZo;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class RewardTests
    {
        /// <summary>
        /// Two rows, scores 10 and 20, with boxes firstBox and firstBox + 1, so each lottery's
        /// expected boxes follow from its first box id.
        /// </summary>
        private static IEnumerable<ScoreItem> Scores(int firstBox)
        {
            return new[] { new ScoreItem { score = 10, box_id = firstBox }, new ScoreItem { score = 20, box_id = firstBox + 1 } };
        }

        [Fact]
        public void LoadedTablesGiveBoxesAndRewardsByScoreAndRank()
        {
            var root = Config.Empty();
            root.moneyLotteryScore.AddRange(Scores(101));
            root.arenaDailyReward.Add(new ArenaDailyReward { rank = 1, drop = 501 });
            root.arenaDailyReward.Add(new ArenaDailyReward { rank = 11, drop = 502 });
            root.robberyRadios.Add(new RobberyRadio { radio = 0.5f, factor = 2f });
            Config.Load(root);

            // 15 lies past the score-10 row, so the score-20 row's box 102 is chosen.
            Assert.Equal(102, RootData.GetMoneyBoxByScore(15));
            Assert.Equal(502, RootData.GetArenaDailyReward(30));
            Assert.Equal(2f, RootData.GetRobberyFactor(0.3f));
        }

        [Fact]
        public void EachLotteryTakesTheFirstRowAtOrAboveTheScoreAndOverflowsPastTheLast()
        {
            var root = Config.Empty();
            root.moneyLotteryScore.AddRange(Scores(101));
            root.diamondLotteryScore.AddRange(Scores(201));
            root.vipLotteryScore.AddRange(Scores(301));
            root.normalHorseLotteryScore.AddRange(Scores(401));
            root.boleHorseLotteryScore.AddRange(Scores(501));
            root.server_parameters["MoneyOverflowDrawCardId"] = new Parameter { value = "7001" };
            root.server_parameters["DiamondOverflowDrawCardId"] = new Parameter { value = "7002" };
            root.server_parameters["VipOverflowDrawCardId"] = new Parameter { value = "7003" };
            Config.Load(root);

            // The money, diamond and VIP lotteries overflow to their server parameter, while both
            // horse lotteries give their last box.
            var lotteries = new (Func<int, int> box, int first, int overflow)[]
            {
                (RootData.GetMoneyBoxByScore, 101, 7001),
                (RootData.GetDiamondBoxByScore, 201, 7002),
                (RootData.GetVipBoxByScore, 301, 7003),
                (RootData.GetNormalHorseBoxByScore, 401, 402),
                (RootData.GetBoleHorseBoxByScore, 501, 502),
            };
            foreach (var (box, first, overflow) in lotteries)
            {
                // 10 matches the first row exactly and 11 moves to the second. 25, past the last
                // score, still gives the last box, and only 30 overflows.
                Assert.Equal(first, box(10));
                Assert.Equal(first + 1, box(11));
                Assert.Equal(first + 1, box(25));
                Assert.Equal(overflow, box(30));
            }
            // The score-item lookups return the row itself and give the last row rather than an
            // overflow, as 99 shows.
            Assert.Equal(201, RootData.GetDiamondScoreItem(5).box_id);
            Assert.Equal(102, RootData.GetMoneyScoreItem(99).box_id);
        }

        [Fact]
        public void ArenaRewardsPayOnlyNewlyReachedRanksAndTheDailyRowAtOrAboveTheRank()
        {
            var root = Config.Empty();
            root.arenaFirstReward.Add(new ArenaFirstReward { rank = 1, delta = 1, diamond = 10 });
            root.arenaFirstReward.Add(new ArenaFirstReward { rank = 11, delta = 5, diamond = 5 });
            root.arenaFirstReward.Add(new ArenaFirstReward { rank = 51, delta = 1, diamond = 0 });
            root.arenaDailyReward.Add(new ArenaDailyReward { rank = 1, drop = 501 });
            root.arenaDailyReward.Add(new ArenaDailyReward { rank = 11, drop = 502 });
            Config.Load(root);

            // Paying from new rank 5 up to old rank 60: ranks 5 to 10 earn 10 each (60), ranks 11
            // to 50 earn 5 per step of 5 (8 × 5 = 40), and ranks from 51 earn 0.
            Assert.Equal(6 * 10 + 8 * 5, RootData.GetArenaFirstReward(5, 60));
            // From 5 to 21, ranks 11 to 20 are two steps of 5, giving 60 + 10.
            Assert.Equal(6 * 10 + 2 * 5, RootData.GetArenaFirstReward(5, 21));
            Assert.Equal(5, RootData.GetArenaFirstReward(11, 16));
            // A new rank no better than the old one pays nothing, and so does a move wholly within
            // the zero band.
            Assert.Equal(0, RootData.GetArenaFirstReward(20, 5));
            Assert.Equal(0, RootData.GetArenaFirstReward(60, 80));

            // The daily row is the last whose rank is at most the queried rank: 10 gets rank 1's
            // drop, 11 gets rank 11's, and 0 comes before every row.
            Assert.Equal(0, RootData.GetArenaDailyReward(0));
            Assert.Equal(501, RootData.GetArenaDailyReward(10));
            Assert.Equal(502, RootData.GetArenaDailyReward(11));
        }

        [Fact]
        public void RobberyRowsAreTheFirstAtOrAboveTheValueAndTheLastPastThem()
        {
            var root = Config.Empty();
            root.robberyRadios.Add(new RobberyRadio { radio = 0.5f, factor = 1f });
            root.robberyRadios.Add(new RobberyRadio { radio = 1f, factor = 1.5f });
            root.robberyDraw.Add(new RobberyDraw { level = 10, drawid = 81 });
            root.robberyDraw.Add(new RobberyDraw { level = 20, drawid = 82 });
            Config.Load(root);

            // Bounds are inclusive, so 0.5 gets its own row, 0.7 gets the next, and values past
            // the table get the last row; draws follow the same rule by level.
            Assert.Equal(1f, RootData.GetRobberyFactor(0.5f));
            Assert.Equal(1.5f, RootData.GetRobberyFactor(0.7f));
            Assert.Equal(1.5f, RootData.GetRobberyFactor(3f));
            Assert.Equal(1f, RootData.GetRobberyRadio(0.7f).radio);
            Assert.Equal(81, RootData.GetRobberyDraw(10));
            Assert.Equal(82, RootData.GetRobberyDraw(99));
        }

        [Fact]
        public void RobberyReportItemFollowsItsItemId()
        {
            var root = Config.Empty();
            root.items[97001] = new ItemInfo { itemid = 97001 };
            root.items[97002] = new ItemInfo { itemid = 97002 };
            Config.Load(root);

            // item follows the current itemid, so changing the id changes the item returned.
            var report = new RobberyReport { itemid = 97001 };
            Assert.Equal(97001, report.item.item_info.itemid);
            report.itemid = 97002;
            Assert.Equal(97002, report.item.item_info.itemid);
        }

        [Fact]
        public void RecommendedRewardsAreSortedAndTakenAfterTheOldLevelUpToTheNew()
        {
            var root = Config.Empty();
            // Level rewards are added out of order and are expected back sorted by level.
            foreach (var level in new[] { 30, 10, 20 })
                root.recommandLevelReward.Add(new RecommandReward { level = level });
            root.recommandReward.Add(new RecommandReward { level = 5 });
            root.recommandReward.Add(new RecommandReward { level = 1 });
            Config.Load(root);

            // Rows after the old level, up to and including the new one, are returned: 10 to 30
            // gives 20 and 30, and 0 to 19 gives 10.
            Assert.Equal(new[] { 20, 30 }, RootData.GetRecommandLevelReward(10, 30).Select(r => r.level));
            Assert.Equal(new[] { 10 }, RootData.GetRecommandLevelReward(0, 19).Select(r => r.level));
            // A range with no row gives an empty list, but equal old and new levels give null.
            Assert.Empty(RootData.GetRecommandLevelReward(30, 40));
            Assert.Null(RootData.GetRecommandLevelReward(20, 20));

            // GetRecommandReward takes the last row at or below the level, so 4 gets 1, 9 gets 5,
            // and 0, below every row, gets null.
            Assert.Null(RootData.GetRecommandReward(0));
            Assert.Equal(1, RootData.GetRecommandReward(4).level);
            Assert.Equal(5, RootData.GetRecommandReward(9).level);
        }

        [Fact]
        public void PaymentRowsSplitByLoginAndCustomPricesComeAsCopies()
        {
            var root = Config.Empty();
            // login_platform may list several platforms separated by commas; gem is a custom-price
            // row.
            root.payment.Add(new Payment { id = "gem", login_platform = "t7a, t7b", store_platform = "t7store", type = Payment.Type.CustomPrice });
            root.payment.Add(new Payment { id = "card", login_platform = "t7a", store_platform = "t7store" });
            Config.Load(root);

            var gem = RootData.GetStorePayment("t7b", "t7store", "gem");
            // A custom-price row comes back as a new copy on each call, with login_platform
            // narrowed to the asking platform. The plain card row is the same object each time.
            Assert.Equal("t7b", gem.login_platform);
            Assert.NotSame(gem, RootData.GetStorePayment("t7b", "t7store", "gem"));
            Assert.Equal("gem", RootData.GetStorePayment("t7a", "t7store", Payment.Type.CustomPrice).id);
            Assert.Null(RootData.GetStorePayment("t7a", "t7store", default(Payment.Type)));
            Assert.Same(RootData.GetStorePayment("t7a", "t7store", "card"), RootData.GetStorePayment("t7a", "t7store", "card"));
            // t7b sees only gem and t7a sees both rows; swapping the login and store platforms
            // matches nothing.
            Assert.Single(RootData.GetStore("t7b", "t7store"));
            Assert.Equal(2, RootData.GetStore("t7a", "t7store").Count);
            Assert.Null(RootData.GetStorePayment("t7store", "t7a", "gem"));
        }

        [Fact]
        public void FortuneWeightsMapToSlotsAndGrownFundOwesUnclaimedLevelsAtOrBelowTheCurrent()
        {
            var root = Config.Empty();
            root.activityFortune[3] = new ActivityFortune { weight1 = 11, weight2 = 12, weight3 = 13, weight4 = 14, weight5 = 15 };
            root.activityGrownFund.Add(new ActivityGrownFund { lev = 10, diamond = 100 });
            root.activityGrownFund.Add(new ActivityGrownFund { lev = 20, diamond = 200 });
            Config.Load(root);

            var rates = RootData.GetActivityFortuneRateMap(3);
            // weight1 to weight5 are keyed by slots 1 to 5, and an id with no row gives null.
            Assert.Equal(new[] { 11, 12, 13, 14, 15 }, Enumerable.Range(1, 5).Select(slot => rates[slot]));
            Assert.Null(RootData.GetActivityFortuneRateMap(4));

            // The grown fund reward needs an exact level, so 15 gives 0.
            Assert.Equal(200, RootData.GetActivityGrownFundReward(20));
            Assert.Equal(0, RootData.GetActivityGrownFundReward(15));
            // A fund level is owed when it is at or below the current level and not in the claimed
            // list. A null list counts as nothing claimed, so level 10 is owed at both 10 and 15.
            Assert.True(RootData.IsHasGrownFundReward(25, new List<int> { 10 }));
            Assert.False(RootData.IsHasGrownFundReward(25, new List<int> { 10, 20 }));
            Assert.True(RootData.IsHasGrownFundReward(15, null));
            Assert.True(RootData.IsHasGrownFundReward(10, null));
        }

        [Fact]
        public void MonthSignInRewardIsFoundByMonthAndDayWithItsDropBox()
        {
            var root = Config.Empty();
            root.drops[97011] = new DropInfo { boxid = 9701, type = DropInfo.Type.Item, item_id = 5 };
            root.monthSignIn[1] = new MonthSignIn { month = 3, day = 7, vip_level = 2, drop_id = 9701, role_id = 33 };
            Config.Load(root);

            // The reward is found by month 3 and day 7, and its reward_box gathers the drop rows
            // whose boxid equals drop_id 9701. Swapping month and day finds nothing.
            var reward = RootData.GetMonthSignInReward(3, 7);
            Assert.Equal(2, reward.vip_level);
            Assert.Equal(33, reward.role_id);
            Assert.Equal(5, reward.reward_box.items.Single().item_id);
            Assert.Null(RootData.GetMonthSignInReward(7, 3));
        }

        [Fact]
        public void HolyBookUpgradeTakesTheFirstRowAtOrAboveTheExperienceShare()
        {
            var root = Config.Empty();
            root.holyBookUpgradeProbability.Add(new HolyBookUpgradeProbabilityInfo { probabilityOfReachingTheTotal = 30, directUpgradeProbability = 5, describe = 1 });
            root.holyBookUpgradeProbability.Add(new HolyBookUpgradeProbabilityInfo { probabilityOfReachingTheTotal = 100, directUpgradeProbability = 60, describe = 2 });
            root.holyBookAttributes[2] = new HolyBookAttributesInfo { holybooklevel = 2, hp = 40, block = 9 };
            Config.Load(root);

            // The row used is the first whose total is at or above the value: 30 hits the first
            // row and 31 the second. Past 100 there is no row, so the result is 0.
            Assert.Equal(5, RootData.GetHolyBookUpGradeProbabilityPresent(30));
            Assert.Equal(60, RootData.GetHolyBookUpGradeProbabilityPresent(31));
            Assert.Equal(0, RootData.GetHolyBookUpGradeProbabilityPresent(101));
            // The type lookup returns the describe value of that same row.
            Assert.Equal(2, RootData.GetHolyBookUpGradeProbabilityType(100));
            Assert.Equal(9, RootData.GetHolyBookAttributesInfo(2).block);
        }

        [Fact]
        public void VipInfoReadMergesItsMapsAndReplacesItsLists()
        {
            // sent fills scalars, nested counters, two maps and two lists, so each kind of field
            // can be checked after Read.
            var sent = new VipInfo { rare_boss = true };
            sent.arena.count = 3;
            sent.free_bole_horse_lottery.timestamp = 900;
            sent.elite_challenges[1] = new DayItem { count = 2, timestamp = 50 };
            sent.monster_stages[4] = new DayItem { count = 6 };
            sent.free_gift_gets.Add(7);
            sent.sale_gift_gets.AddRange(new[] { 8, 8 });

            var held = new VipInfo();
            // held already has map key 9 and list value 99, so the result shows maps merged and
            // lists replaced: keys 1 and 9 remain, 99 is gone, and the duplicate 8s are kept.
            held.elite_challenges[9] = new DayItem { count = 1 };
            held.free_gift_gets.Add(99);
            held.Read(Wire.Written(sent));

            Assert.True(held.rare_boss);
            Assert.Equal(3, held.arena.count);
            Assert.Equal(900, held.free_bole_horse_lottery.timestamp);
            Assert.Equal(new[] { 1, 9 }, held.elite_challenges.Keys.OrderBy(k => k));
            Assert.Equal(50, held.elite_challenges[1].timestamp);
            Assert.Equal(6, held.monster_stages[4].count);
            Assert.Equal(new[] { 7 }, held.free_gift_gets);
            Assert.Equal(new[] { 8, 8 }, held.sale_gift_gets);
        }
    }
}
