/*
 * Exercises equipment, accessory, doll and horse rules against small hand-built tables: pre-costs
 * summed over lower levels, addition thresholds, doll-wide bonuses, suits, jewel slots and levels,
 * star experience and luck, and container indexes. Each test fills only the tables it needs in a
 * root from Config.Empty and loads it with Config.Load before calling the code under test, because
 * RootData answers from the loaded configuration. LoadAdditions and LoadStars hold the table
 * setups shared by two tests each, and Level turns the ref-based addition lookups into tuples.
 */
using System.Collections.Generic;
using CalveZo;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class EquipmentTests
    {
        [Fact]
        public void EquipmentPreCostsSumTheLevelsBelow()
        {
            var root = Config.Empty();
            // Quality-1 levels 1 to 3 cost 10, 20 and 40. The quality-2 row at key 4 checks that
            // other qualities stay out of these sums.
            int[] money = { 10, 20, 40 };
            for (int l = 1; l <= 3; l++)
                root.equipSmithingCost[l] = new EquipSmithingCost { quality = 1, level = l, costmoney = money[l - 1] };
            root.equipSmithingCost[4] = new EquipSmithingCost { quality = 2, level = 1, costmoney = 5 };
            root.equipStrengthCost[1] = new EquipStrengthCost { quality = 1, level = 0, costdiamond = 1, costexp = 3 };
            root.equipStrengthCost[2] = new EquipStrengthCost { quality = 1, level = 1, costdiamond = 2, costexp = 4 };
            Config.Load(root);

            // Level 1 has no levels below it and gives 0, and level 2 gives 10. Level 4 gives
            // 10+20+40=70 even though there is no level-4 row. Level 5 would also need a level-4
            // row and comes back null. Quality 2 at level 2 gives only its own 5.
            Assert.Equal(0, RootData.GetEquipSmithingPreCost(1, 1).costmoney);
            Assert.Equal(10, RootData.GetEquipSmithingPreCost(1, 2).costmoney);
            Assert.Equal(70, RootData.GetEquipSmithingPreCost(1, 4).costmoney);
            Assert.Null(RootData.GetEquipSmithingPreCost(1, 5));
            Assert.Equal(5, RootData.GetEquipSmithingPreCost(2, 2).costmoney);
            // Strength levels start at 0, so level 0 has nothing below it. Level 2 sums levels 0
            // and 1: diamonds 1+2=3 and exp 3+4=7.
            Assert.Equal(0, RootData.GetEquipStrengthPreCost(1, 0).costexp);
            var strength = RootData.GetEquipStrengthPreCost(1, 2);
            Assert.Equal(3, strength.costdiamond);
            Assert.Equal(7, strength.costexp);
        }

        [Fact]
        public void AccessoryPreCostsSumMoneyExperienceAndItemsOfTheLevelsBelow()
        {
            var root = Config.Empty();
            // Accessory 1 is quality 2. Its smithing rows for levels 1 to 3 cost 100, 200 and 400
            // money, and each needs experience equal to its level.
            root.accessoryBasics[1] = new AccessoryBasics { id = 1, quality = 2 };
            int[] money = { 100, 200, 400 };
            for (int l = 1; l <= 3; l++)
                root.accSmithingCost[l] = new AccSmithingCost { quality = 2, smithinglev = l, costmoney = money[l - 1], expreq = l };
            // The strength rows for levels 0, 1 and 2 point at costs 50, 51 and 99, and no row is
            // added for cost 99.
            root.accStrengthCost[1] = new AccStrengthCost { quality = 2, strengthlev = 0, costid = 50, costdiamond = 1 };
            root.accStrengthCost[2] = new AccStrengthCost { quality = 2, strengthlev = 1, costid = 51, costdiamond = 2 };
            root.accStrengthCost[3] = new AccStrengthCost { quality = 2, strengthlev = 2, costid = 99, costdiamond = 4 };
            root.costs[50] = new CostInfo { id = 50, coin = 10, cost1id = 7, cost1count = 2 };
            root.costs[51] = new CostInfo { id = 51, coin = 20, cost1id = 7, cost1count = 3, cost2id = 8, cost2count = 1 };
            // Accessory 2 is quality 4, and its chip cost 52 uses slots 7 and 8 for items 9 and
            // 10, which become its chip_id_lis.
            root.accessoryBasics[2] = new AccessoryBasics { id = 2, quality = 4, chipcostid = 52 };
            root.costs[52] = new CostInfo { id = 52, cost7id = 9, cost7count = 1, cost8id = 10, cost8count = 1 };
            root.accSmithingCost[4] = new AccSmithingCost { quality = 4, smithinglev = 2, costmoney = 900 };
            root.accStrengthCost[4] = new AccStrengthCost { quality = 4, strengthlev = 1, costid = 61 };
            root.accessoryStrength[1] = new AccessoryStrength { hp = 50 };
            root.accessoryStrength[2] = new AccessoryStrength { hp = 70 };
            Config.Load(root);

            // With smithing 2 and strengthen 1, accessory 1 reads 200 from the quality-2 level-2
            // smithing row, costid 51 from the level-1 strength row and hp 50 from
            // accessoryStrength key 1.
            var accessory = new Accessory { accessory_id = 1, smithing = 2, strengthen = 1 };
            Assert.Equal((200, 51, 50), (accessory.smithing_costmoney, accessory.strength_cost.costid, accessory.accessory_strength.hp));
            // Only the id changes. The expected 900, 61 and 70 come from the quality-4 rows and
            // accessoryStrength key 2, so these properties follow the current accessory_id rather
            // than values read earlier.
            accessory.accessory_id = 2;
            Assert.Equal((900, 61, 70), (accessory.smithing_costmoney, accessory.strength_cost.costid, accessory.accessory_strength.hp));
            Assert.Equal(new List<int> { 9, 10 }, RootData.GetAccessoryData(2).chip_id_lis);
            // The first argument is a quality, not an accessory id. For quality 2, level 3 sums
            // levels 1 and 2: money 100+200=300 and experience 1+2=3. Level 4 is expected to give
            // null.
            Assert.Equal(0, RootData.GetAccessorySmithingPreCost(2, 1).costmoney);
            var smithing = RootData.GetAccessorySmithingPreCost(2, 3);
            Assert.Equal(300, smithing.costmoney);
            Assert.Equal(3, smithing.costexperience);
            Assert.Null(RootData.GetAccessorySmithingPreCost(2, 4));

            // At strength level 0 nothing lies below, so the item list is empty.
            Assert.Empty(RootData.GetAccessoryStrengthPreCost(2, 0).cost.itemid);
            // Level 2 sums level 0 (cost 50) and level 1 (cost 51): money 10+20=30, diamonds
            // 1+2=3, 2+3=5 of item 7 and 1 of item 8.
            var two = RootData.GetAccessoryStrengthPreCost(2, 2);
            Assert.Equal(30, two.costmoney);
            Assert.Equal(3, two.costdiamond);
            Assert.Equal(new List<int> { 7, 8 }, two.cost.itemid);
            Assert.Equal(new List<int> { 5, 1 }, two.cost.itemcount);
            // Level 3 adds the level-2 row, whose cost 99 has no row. Money and items stay at 30
            // and {5, 1}, but the row's own costdiamond of 4 still raises diamonds to 7.
            var three = RootData.GetAccessoryStrengthPreCost(2, 3);
            Assert.Equal(30, three.costmoney);
            Assert.Equal(7, three.costdiamond);
            Assert.Equal(new List<int> { 5, 1 }, three.cost.itemcount);
        }

        [Fact]
        public void AdditionLevelIsTheHighestThresholdReachedInItsOwnTable()
        {
            LoadAdditions();

            // Each lookup gives the highest threshold not above the value, together with its
            // 1-based position in that table. 25 gives 20 in second place, 30 matches 30 exactly
            // in third place, and 9 is under 10 and gives (0, 0). The other lookups use their own
            // tables: 15 gives (15, 2), 5 gives (3, 1) and 9 gives (8, 2).
            Assert.Equal((20, 2), Level(RootData.GetEquipSmiAdditionLevel, 25));
            Assert.Equal((30, 3), Level(RootData.GetEquipSmiAdditionLevel, 30));
            Assert.Equal((0, 0), Level(RootData.GetEquipSmiAdditionLevel, 9));
            Assert.Equal((15, 2), Level(RootData.GetEquipStrAdditionLevel, 15));
            Assert.Equal((3, 1), Level(RootData.GetAccSmiAdditionLevel, 5));
            Assert.Equal((8, 2), Level(RootData.GetAccStrAdditionLevel, 9));
        }

        [Fact]
        public void DollBonusesTakeTheLowestPieceLevelOnceEnoughPiecesAreWorn()
        {
            LoadAdditions();
            var doll = new DollInfo();
            int[] smithing = { 12, 25, 31, 40 }, strengthen = { 5, 16, 20, 30 };
            for (int i = 0; i < 3; i++)
                doll.equipment[i + 1] = new Equipment { smithing = smithing[i], strengthen = strengthen[i] };
            doll.EquipAccessory(1, new Accessory { smithing = 6, strengthen = 4 });

            // Three pieces and one accessory are not enough, so there is no bonus yet, even though
            // the lowest smithing level of 12 already reaches threshold 10.
            Assert.Null(doll.smithing_addition);
            Assert.Null(doll.acc_smithing_addition);

            doll.equipment[4] = new Equipment { smithing = smithing[3], strengthen = strengthen[3] };
            doll.EquipAccessory(2, new Accessory { smithing = 9, strengthen = 9 });
            // With four pieces and two accessories, each bonus uses the lowest level worn.
            // Smithing min 12 gives 10, strength min 5 gives 5, accessory smithing min(6, 9) gives
            // 6 and accessory strength min(4, 9) gives 4.
            Assert.Equal(10, doll.smithing_addition.lev);
            Assert.Equal(5, doll.equip_strength_addition.lev);
            Assert.Equal(6, doll.acc_smithing_addition.lev);
            Assert.Equal(4, doll.acc_strength_addition.lev);
        }

        [Fact]
        public void SuitBonusAddsEveryStepUpToThePiecesWornOfOneTypeAndQuality()
        {
            var root = Config.Empty();
            // Pieces 1 to 3 share type 2 and quality 3 on parts 1 to 3, while piece 4 is type 3,
            // quality 2, on part 4.
            for (int id = 1; id <= 3; id++)
                root.equipBasics[id] = new EquipBasic { id = id, type = 2, quality = 3, part = id };
            root.equipBasics[4] = new EquipBasic { id = 4, type = 3, quality = 2, part = 4 };
            root.equipSuit[1] = new EquipSuit { type = 2, quality = 3, props = new Dictionary<int, PropValue> {
                [2] = new PropValue { hp = 10 }, [3] = new PropValue { hp = 100 }, [4] = new PropValue { hp = 1000 } } };
            root.equipSuit[2] = new EquipSuit { type = 3, quality = 2, props = new Dictionary<int, PropValue> { [1] = new PropValue { hp = 5 } } };
            Config.Load(root);

            // The arguments go as (type, quality): (3, 2) finds the second suit and (2, 3) finds
            // the first.
            Assert.Equal(3, RootData.GetEquipSuit(3, 2).type);
            Assert.Equal(2, RootData.GetEquipSuit(2, 3).type);
            var doll = new DollInfo();
            for (int id = 1; id <= 4; id++)
                doll.Equip(new Equipment { equip_id = id });
            // Three matching pieces reach steps 2 and 3 of the first suit, 10+100=110, and step 4
            // would need a fourth piece. The expected 110 leaves out the 5 hp of the type-3 suit's
            // step 1, which piece 4 alone would reach.
            Assert.Equal(110, doll.GetEquipSuitPropValue().hp);
        }

        [Fact]
        public void JewelSlotsMergeRepeatedRowsAndFreeTakesAnyType()
        {
            var root = Config.Empty();
            // Two rows share quality 4 and part 2, and the third row is for another quality and
            // part.
            root.equipBasics[1] = new EquipBasic { id = 1, quality = 4, part = 2 };
            root.equipJewelConfig.Add(new EquipJewelConfig { quality = 4, part = 2, slot1 = JewelInfo.Type.Phy, slot2 = JewelInfo.Type.Free });
            root.equipJewelConfig.Add(new EquipJewelConfig { quality = 4, part = 2, slot1 = JewelInfo.Type.Magic });
            root.equipJewelConfig.Add(new EquipJewelConfig { quality = 2, part = 4, slot4 = JewelInfo.Type.Block });
            Config.Load(root);

            var config = new Equipment { equip_id = 1 }.jewel_config;
            // The merged slot 1 takes Phy from one row and Magic from the other, but not Health.
            // Slot 2 is Free and accepts Speed. Neither row sets slot 3 or slot 4.
            Assert.True(config.CheckSlot1(JewelInfo.Type.Phy));
            Assert.True(config.CheckSlot1(JewelInfo.Type.Magic));
            Assert.False(config.CheckSlot1(JewelInfo.Type.Health));
            Assert.True(config.CheckSlot2(JewelInfo.Type.Speed));
            Assert.False(config.has_slot3);
            Assert.False(config.has_slot4);
            // The arguments go as (quality, part), matching the third row.
            Assert.True(RootData.GetEquipJewelConfigData(2, 4).CheckSlot4(JewelInfo.Type.Block));
        }

        [Fact]
        public void JewelLevelIsCappedByTheSmithingRangeItFallsIn()
        {
            var root = Config.Empty();
            root.equipSmithingJewelLevelConfig.Add(new EquipSmithingJewelLevelConfig { equip_smithing_level = 10, jewel_level = 1 });
            root.equipSmithingJewelLevelConfig.Add(new EquipSmithingJewelLevelConfig { equip_smithing_level = 20, jewel_level = 2 });
            Config.Load(root);

            // Expected results: smithing 15 lies between 10 and 20 and allows jewel levels up to
            // 2, while exactly 10 allows 1 but not 2. Smithing 0 allows none, and so does 21,
            // which is past the last row.
            Assert.True(RootData.IsEquipSmithingEnoughToJewel(15, 2));
            Assert.False(RootData.IsEquipSmithingEnoughToJewel(15, 3));
            Assert.True(RootData.IsEquipSmithingEnoughToJewel(10, 1));
            Assert.False(RootData.IsEquipSmithingEnoughToJewel(10, 2));
            Assert.False(RootData.IsEquipSmithingEnoughToJewel(0, 1));
            Assert.False(RootData.IsEquipSmithingEnoughToJewel(21, 1));
        }

        [Fact]
        public void StarExpRaisesStarsKeepsTheRestAndStopsAtTheTop()
        {
            LoadStars();
            var equip = new Equipment { equip_id = 100 };

            // Each AddStarExp adds onceExp 6. The first call reaches 6, short of 10, and returns
            // false. The second reaches 12, raises the star to 1 and keeps the 2 over.
            Assert.False(equip.AddStarExp());
            Assert.True(equip.AddStarExp());
            Assert.Equal(1, equip.star);
            Assert.Equal(2, equip.star_exp);

            // 25+6=31 pays 10 for star 1 and 10 for star 2, leaving 11. Star 2 is the top row for
            // equipment 100, and the expected 10 shows the remainder held to that row's
            // equipStarExp.
            var jump = new Equipment { equip_id = 100, star_exp = 25 };
            Assert.True(jump.AddStarExp());
            Assert.Equal(2, jump.star);
            Assert.Equal(10, jump.star_exp);
        }

        [Fact]
        public void FailedStarUpsGatherLuckThatSetsTheRateUntilTheDayEnds()
        {
            LoadStars();
            // The first LuckyCountReset clears the 9 set here, but the reset after AddStarLucky
            // keeps the count gathered, as the test name's luck lasting until the day ends
            // describes.
            var equip = new Equipment { equip_id = 100, lucky_count = new DayItem { count = 9 } };

            equip.LuckyCountReset();
            Assert.Equal(0, equip.lucky_count.count);
            Assert.Equal(0, equip.GetLuckyRate());
            // At star 0 each failure adds luckGainedByFailure 3+0*2=3, so two failures reach 6,
            // the first lucky row, at rate 10. Below that row the rate is 0.
            equip.AddStarLucky();
            equip.AddStarLucky();
            Assert.Equal(6, equip.lucky_count.count);
            Assert.Equal(10, equip.GetLuckyRate());
            equip.star = 1;
            // At star 1 a failure adds 3+1*2=5, so 6+5=11 reaches the second row, at rate 30.
            equip.AddStarLucky();
            equip.LuckyCountReset();
            Assert.Equal(11, equip.lucky_count.count);
            Assert.Equal(30, equip.GetLuckyRate());
        }

        [Fact]
        public void EquipmentsReadFromTheWireGoOnNumberingAndNeverReuseAnIndex()
        {
            Config.Load(Config.Empty());
            // Before the wire round trip the bag holds index 5 and its current_index is 5. The
            // next PutIn giving 6 shows that current_index survives the round trip.
            var bag = new Equipments { current_index = 5 };
            bag[5] = new Equipment { index = 5, equip_id = 9 };
            bag = Wire.RoundTrip(bag);

            var equip = new Equipment();
            Assert.True(bag.PutIn(equip));
            Assert.Equal(6, equip.index);
            // Putting the same object in again fails. Once index 6 is taken out it is not handed
            // out again, so the next piece gets 7 and the bag holds 5 and 7.
            Assert.False(bag.PutIn(equip));
            Assert.Same(equip, bag.TakeOut(6));
            Assert.Null(bag.TakeOut(6));
            var next = new Equipment();
            Assert.True(bag.PutIn(next));
            Assert.Equal(7, next.index);
            Assert.Equal(2, bag.Count);
            Assert.Equal(9, bag.Get(5).equip_id);
        }

        [Fact]
        public void FullContainersRefuseWithoutUsingUpAnIndex()
        {
            Config.Load(Config.Empty());
            var equipments = new Equipments();
            // Each container is filled until is_full, so the extra PutIn below must fail.
            while (!equipments.is_full)
                Assert.True(equipments.PutIn(new Equipment()));
            var accessories = new Accessories();
            while (!accessories.is_full)
                Assert.True(accessories.PutIn(new Accessory()));
            var horses = new Horses();
            while (!horses.is_full)
                Assert.True(horses.PutIn(new HorseInfo()));

            Assert.False(equipments.PutIn(new Equipment()));
            Assert.False(accessories.PutIn(new Accessory()));
            Assert.False(horses.PutIn(new HorseInfo()));
            // Freeing index 1 makes room. Each newly added item gets MaxCount+1, so the refused
            // PutIn calls used up no index.
            Assert.NotNull(equipments.TakeOut(1));
            Assert.NotNull(accessories.TakeOut(1));
            Assert.NotNull(horses.TakeOut(1));
            var equip = new Equipment();
            var accessory = new Accessory();
            var horse = new HorseInfo();
            Assert.True(equipments.PutIn(equip) && accessories.PutIn(accessory) && horses.PutIn(horse));
            Assert.Equal(Equipments.MaxCount + 1, equip.index);
            Assert.Equal(Accessories.MaxCount + 1, accessory.index);
            Assert.Equal(Horses.MaxCount + 1, horse.index);
            // Index 1 was already taken out, so taking it again gives null.
            Assert.Null(horses.TakeOut(1));
        }

        [Fact]
        public void HorsesWithoutAMountOrPastTheDragonTableTakeNoDragonMultiplier()
        {
            var root = Config.Empty();
            root.horse[601] = new Horse { id = 601, quality = Horse.Quality.Blue };
            root.horseGrow[601] = new HorseGrow { hp = 1000 };
            root.horseExperience.Add(new HorseExperience { quality = Horse.Quality.Blue, level = 1 });
            Config.Load(root);

            // A HorseInfo with no horse id has dragon level 0, battle value 0 and no horse_dragon.
            var none = new HorseInfo();
            Assert.Equal((0, 0L), (none.max_dragon_level, none.battle_value));
            Assert.Null(none.horse_dragon);
            // Horse 601 at level 1 with grow hp 1000 is expected to match the plain battle value
            // of hp 1000 for RoleJob.None, with no dragon multiplier. max_battle_value from the
            // horse's info is expected to match the same figure.
            Assert.Equal(RootData.CalculateBattleValue(RoleJob.None, new PropValue { hp = 1000 }), new HorseInfo { horseid = 601, level = 1 }.battle_value);
            Assert.Equal(RootData.CalculateBattleValue(RoleJob.None, new PropValue { hp = 1000 }), RootData.GetHorseInfo(601).max_battle_value);
        }

        /// <summary>
        /// The signature matches the four addition lookups, which return level and index through
        /// ref parameters.
        /// </summary>
        private delegate void AdditionLevel(int value, ref int level, ref int index);

        private static (int, int) Level(AdditionLevel get, int value)
        {
            // Both values start at -1, so a lookup that never wrote them could not pass for the
            // (0, 0) expected below the first threshold.
            int level = -1, index = -1;
            get(value, ref level, ref index);
            return (level, index);
        }

        private static void LoadAdditions()
        {
            var root = Config.Empty();
            // The thresholds are 10/20/30 for equipment smithing, 5/15 for equipment strength, 3/6
            // for accessory smithing and 4/8 for accessory strength, and each row is keyed by its
            // own lev.
            foreach (var lev in new[] { 10, 20, 30 })
                root.equipSmithingAddition[lev] = new EquipSmithingAddition { lev = lev };
            foreach (var lev in new[] { 5, 15 })
                root.equipStrengthAddition[lev] = new EquipStrengthAddition { lev = lev };
            foreach (var lev in new[] { 3, 6 })
                root.accSmithingAddition[lev] = new AccSmithingAddition { lev = lev };
            foreach (var lev in new[] { 4, 8 })
                root.accStrengthAddition[lev] = new AccStrengthAddition { lev = lev };
            Config.Load(root);
        }

        private static void LoadStars()
        {
            var root = Config.Empty();
            // Equipment 100 has star rows 0 to 2. Each needs 10 exp, adds 6 per try and gives luck
            // of 3, 5 and 7 on failure.
            for (int star = 0; star <= 2; star++)
                root.equipStarAddition.Add(new EquipStarAddition { equipId = 100, equipStarLev = star, equipStarExp = 10, onceExp = 6, luckGainedByFailure = 3 + star * 2 });
            root.equipStarAddition.Add(new EquipStarAddition { equipId = 200, equipStarLev = 0, equipStarExp = 1 });
            // Luck 6 gives rate 10 and luck 11 gives rate 30.
            root.equipStarAdditionLucky.Add(new EquipStarAdditionLucky { lucky = 6, rate = 10 });
            root.equipStarAdditionLucky.Add(new EquipStarAdditionLucky { lucky = 11, rate = 30 });
            Config.Load(root);
        }
    }
}
