/*
 * Tests the item, drop and jewel lookups that RootData builds at load time, and Package, which
 * counts held items and the slots they fill. Each test loads its own root. LoadStackOfTen gives
 * the package tests three items at ten per slot, one Material and two Normal.
 */
using System.Linq;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class ItemTests
    {
        [Fact]
        public void LoadedItemsDropsAndJewelsAnswerLookupsAndFillAPackage()
        {
            var root = Config.Empty();
            root.items[97001] = new ItemInfo { itemid = 97001, itemtype = ItemInfo.Type.Material, slotcount = 10 };
            root.items[97002] = new ItemInfo { itemid = 97002, itemtype = ItemInfo.Type.Jewel, slotcount = 5 };
            root.items[97003] = new ItemInfo { itemid = 97003, itemtype = ItemInfo.Type.Jewel, slotcount = 5 };
            // Jewels 97002 and 97003 share the Lifesteal type at levels 5 and 6. 97002 costs
            // 97050, which is three of material 97001.
            root.jewelInfo[1] = new JewelInfo { id = 97002, lev = 5, type = JewelInfo.Type.Lifesteal, cost = 97050 };
            root.jewelInfo[2] = new JewelInfo { id = 97003, lev = 6, type = JewelInfo.Type.Lifesteal };
            root.costs[97050] = new CostInfo { id = 97050, cost1id = 97001, cost1count = 3 };
            // Box 97110 holds an Item drop and a Money drop.
            root.drops[97100] = new DropInfo { boxid = 97110, type = DropInfo.Type.Item, item_id = 97001 };
            root.drops[97101] = new DropInfo { boxid = 97110, type = DropInfo.Type.Money, item_id = 500 };
            root.equipBasics[900] = new EquipBasic { id = 900 };
            Config.Load(root);

            var jewels = RootData.GetItemDataByType(ItemInfo.Type.Jewel);
            Assert.Contains(jewels, d => d.id == 97002);
            Assert.DoesNotContain(jewels, d => d.id == 97001);
            // The box's items list keeps only the Item row, while GetDropList returns both rows.
            Assert.Equal(97001, RootData.GetDropBox(97110).items.Single().item_id);
            Assert.Equal(2, RootData.GetDropList(97110).Count);
            var jewel = RootData.GetJewelDataByLevel(JewelInfo.Type.Lifesteal, 5);
            Assert.Equal(97002, jewel.id);
            // next_jewel_data is the jewel of the same type one level up.
            Assert.Equal(97003, jewel.next_jewel_data.id);
            Assert.Contains(RootData.GetJewelInfoByLevel(6), j => j.id == 97003);
            Assert.Equal(-1, RootData.GetItemData(97003).GetFragEquivaienceEquipId());

            var package = new Package();
            // AddItem returns the amount that did not fit, 0 here. Two held fall short of the
            // cost's three, one more meets it, and using two of the three returns the 1 left.
            Assert.Equal(0, package.AddItem(97001, 2));
            Assert.False(package.Check(jewel.cost));
            package.AddItem(97001, 1);
            Assert.True(package.Check(jewel.cost));
            Assert.Equal(1, package.UseItem(97001, 2));
        }

        [Fact]
        public void DropRowsGoToTheirBoxByTypeAndUnknownTypesOnlyToTheList()
        {
            var root = Config.Empty();
            root.drops[97200] = new DropInfo { boxid = 97210, type = DropInfo.Type.Equipment, item_id = 1 };
            root.drops[97201] = new DropInfo { boxid = 97210, type = DropInfo.Type.HeroFragment, item_id = 2 };
            root.drops[97202] = new DropInfo { boxid = 97210, type = DropInfo.Type.Talent, item_id = 3 };
            // Type 99 is cast from an int and matches no listed type, so item 4 appears only in
            // GetDropList.
            root.drops[97203] = new DropInfo { boxid = 97210, type = (DropInfo.Type)99, item_id = 4 };
            root.drops[97204] = new DropInfo { boxid = 97211, type = DropInfo.Type.Equipment, item_id = 5 };
            Config.Load(root);

            var box = RootData.GetDropBox(97210);
            // Each row goes to the box list for its type, and with no Item row, items stays empty.
            // Box 97211 is kept apart, and an id with no rows gives null from both lookups.
            Assert.Equal(1, box.equipments.Single().item_id);
            Assert.Equal(2, box.hero_fragment.Single().item_id);
            Assert.Equal(3, box.talent_count.Single().item_id);
            Assert.Empty(box.items);
            Assert.Equal(new[] { 1, 2, 3, 4 }, RootData.GetDropList(97210).Select(d => d.item_id).OrderBy(i => i));
            Assert.Equal(5, RootData.GetDropBox(97211).equipments.Single().item_id);
            Assert.Null(RootData.GetDropBox(97299));
            Assert.Null(RootData.GetDropList(97299));
        }

        [Fact]
        public void OnlyJewelItemsAreIndexedAndLevelsAreLookedUpWithinTheirType()
        {
            var root = Config.Empty();
            root.items[97301] = new ItemInfo { itemid = 97301, itemtype = ItemInfo.Type.Jewel };
            root.items[97302] = new ItemInfo { itemid = 97302, itemtype = ItemInfo.Type.Jewel };
            root.items[97303] = new ItemInfo { itemid = 97303, itemtype = ItemInfo.Type.Material };
            root.jewelInfo[1] = new JewelInfo { id = 97301, lev = 7, type = JewelInfo.Type.ReduceDamage };
            root.jewelInfo[2] = new JewelInfo { id = 97302, lev = 8, type = JewelInfo.Type.AddDamage };
            root.jewelInfo[3] = new JewelInfo { id = 97303, lev = 8, type = JewelInfo.Type.ReduceDamage };
            Config.Load(root);

            // 97303 has a jewelInfo row but is a Material item, so neither lookup finds it.
            // ReduceDamage level 7 has no next jewel because the level-8 jewel that remains is
            // AddDamage, another type. The cost is null because no cost was set.
            Assert.Null(RootData.GetJewelData(97303));
            Assert.Null(RootData.GetJewelDataByLevel(JewelInfo.Type.ReduceDamage, 8));
            var jewel = RootData.GetJewelDataByLevel(JewelInfo.Type.ReduceDamage, 7);
            Assert.Equal(97301, jewel.id);
            Assert.Null(jewel.next_jewel_data);
            Assert.Null(jewel.cost);
        }

        [Fact]
        public void AddingBeyondTheRoomLeftKeepsWhatFitsAndReturnsTheRest()
        {
            LoadStackOfTen();
            // Five free slots hold 50 at ten per slot. 25 takes 3 slots, leaving MaxCount-2. Of
            // the next 30, 25 fill the 3 used and 2 free slots up to 50, and the other 5 come
            // back.
            var package = new Package { slotcount = Package.MaxCount - 5 };

            Assert.Equal(0, package.AddItem(97401, 25));
            Assert.Equal(Package.MaxCount - 2, package.slotcount);
            Assert.Equal(5, package.AddItem(97401, 30));
            Assert.Equal(50, package[97401]);
            Assert.Equal(5, package.slots[97401]);
            Assert.Equal(Package.MaxCount, package.slotcount);

            // A negative amount removes items: 50-21=29, still 3 slots. An item with no config row
            // returns 0 and gets no entry, and an amount of 0 changes nothing.
            Assert.Equal(0, package.AddItem(97401, -21));
            Assert.Equal(29, package[97401]);
            Assert.Equal(Package.MaxCount - 2, package.slotcount);
            Assert.Equal(0, package.AddItem(97499, 5));
            Assert.Equal(0, package.AddItem(97401, 0));
            Assert.False(package.items.ContainsKey(97499));
            package.AddItem(97401, 1000);
            package.Clear();
            // After the overfill, Clear frees all the room again, so 30 fits whole.
            Assert.Equal(0, package.AddItem(97401, 30));
        }

        [Fact]
        public void UsingMoreThanHeldChangesNothingAndUsingAllKeepsAnEmptyEntry()
        {
            LoadStackOfTen();
            var package = new Package();
            package.AddItem(97401, 15);

            // Asking for 16 of 15 returns -1 and takes nothing; otherwise the return is the count
            // left. Using 10 leaves 5 in one slot, and using the last 5 leaves 0 slots but keeps
            // the item's entry at zero.
            Assert.Equal(-1, package.UseItem(97401, 16));
            Assert.Equal(15, package[97401]);
            Assert.Equal(5, package.UseItem(97401, 10));
            Assert.Equal(1, package.slotcount);
            Assert.Equal(0, package.UseItem(97401, 5));
            Assert.Equal(0, package.slotcount);
            Assert.Equal(0, package.slots[97401]);
            Assert.True(package.items.ContainsKey(97401));
        }

        [Fact]
        public void CostCheckSkipsUnusedSlotsAndFailsOnAnyShortSlot()
        {
            LoadStackOfTen();
            var package = new Package();
            package.AddItem(97401, 4);
            package.AddItem(97402, 2);

            // cost2 has a count of 9 but no id, so it is skipped. The first cost fits the 4 and 2
            // held. The second asks for 3 of 97402 while 2 are held. The third names 97403, which
            // the package never held.
            Assert.True(package.Check(new CostInfo { cost1id = 97401, cost1count = 4, cost2count = 9, cost8id = 97402, cost8count = 2 }));
            Assert.False(package.Check(new CostInfo { cost1id = 97401, cost1count = 4, cost8id = 97402, cost8count = 3 }));
            Assert.False(package.Check(new CostInfo { cost5id = 97403, cost5count = 1 }));
        }

        [Fact]
        public void RefreshCountsSlotsRoundedUpAndDropsUnknownItems()
        {
            LoadStackOfTen();
            // slotcount 40 is stale and the counts are set straight through the indexer. Refresh
            // recounts 25 as 3 slots and 10 as 1, a total of 4, and drops 97499, which has no
            // config row.
            var package = new Package { slotcount = 40 };
            package[97401] = 25;
            package[97402] = 10;
            package[97499] = 3;

            package.Refresh();

            Assert.Equal(4, package.slotcount);
            Assert.Equal(3, package.slots[97401]);
            Assert.False(package.items.ContainsKey(97499));
        }

        private static void LoadStackOfTen()
        {
            var root = Config.Empty();
            root.items[97401] = new ItemInfo { itemid = 97401, itemtype = ItemInfo.Type.Material, slotcount = 10 };
            root.items[97402] = new ItemInfo { itemid = 97402, itemtype = ItemInfo.Type.Normal, slotcount = 10 };
            root.items[97403] = new ItemInfo { itemid = 97403, itemtype = ItemInfo.Type.Normal, slotcount = 10 };
            Config.Load(root);
        }
    }
}
