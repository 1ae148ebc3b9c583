/*
 * Builds a UserInfo with a main doll, inventory, equipment, accessories, horses, tutorial,
 * achievements, a main mission and a gift. It round-trips the value through Wire and checks that
 * the set fields come back, nested values included.
 */
using System.Collections.Generic;
using CalveZo;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class PlayerDataTests
    {
        [Fact]
        public void UserInfoComesBackWholeFromTheWire()
        {
            // Starts this read from empty tables, whatever other tests in the collection loaded
            // before.
            Config.Load(Config.Empty());
            // maindoll_id 7 matches the key the doll is stored under below, so copy.maindoll is
            // expected to resolve to that doll after the read.
            var user = new UserInfo { uid = 1001, name = "Ann", level = 12, coin = 5000, honor = 9, stamina = 44, maindoll_id = 7, experience = 321, vip_level = 3 };
            // diamond itself is never set; the read copy is expected to report 80, the sum of the
            // charged 30 and the system-sent 50.
            user.charge_diamond = 30;
            user.systemsend_diamond = 50;
            var doll = new DollInfo { card_id = 7, star = 4, level = 20, title = 2, horse = 2, holybooklevel = 3 };
            doll.titlelist.Add(11);
            doll.skill_level.power = 6;
            doll.equipment[1] = new Equipment { index = 3, equip_id = 301, star = 2 };
            doll.accessory[1] = new Accessory { index = 4, accessory_id = 401, strengthen = 5 };
            user.dolls[7] = doll;
            user.package[501] = 25;
            // package, equipments and accessories carry a field of their own beside their entries,
            // slotcount or current_index, and both kinds are checked after the read.
            user.package.slotcount = 3;
            user.equipments[3] = new Equipment { index = 3, equip_id = 301, smithing = 4, slot2 = 77, star_exp = 9 };
            user.equipments.current_index = 3;
            user.accessories[4] = new Accessory { index = 4, accessory_id = 401, experience = 60 };
            user.accessories.current_index = 4;
            user.horses[2] = new HorseInfo { index = 2, horseid = 601, level = 5, dragon = 1 };
            user.tutorial = new TutorialInfo { main = 8, current = 9, branch_sign = 5 };
            // achievements and main_mission are assigned whole dictionaries, while the other
            // collections are filled in place.
            user.achievements = new Dictionary<int, AchievementInfo> { [1] = new AchievementInfo { type = Achievement.Type.Arena, progress1 = 40, finish = 1002 } };
            user.main_mission = new Dictionary<int, MainMission> { [900] = new MainMission { id = 900, progress2 = 2, finish = true } };
            user.gift[6] = new GiftInfo { id = 6, gift_gettime = 1234 };
            // target_map sits inside a gift, so this checks that a map two levels deep survives.
            user.gift[6].target_map[2] = 3;
            user.story_end_rewards = new List<int> { 4, 5 };

            var copy = Wire.RoundTrip(user);

            // Tuples compare element by element, so one assert covers several scalar fields.
            Assert.Equal((1001, "Ann", 12, 5000, 9, 44, 321, 3), (copy.uid, copy.name, copy.level, copy.coin, copy.honor, copy.stamina, copy.experience, copy.vip_level));
            Assert.Equal((80, 30, 50), (copy.diamond, copy.charge_diamond, copy.systemsend_diamond));
            var d = copy.maindoll;
            Assert.Equal((4, 20, 2, 2, 3, 6), (d.star, d.level, d.title, d.horse, d.holybooklevel, d.skill_level.power));
            Assert.Equal(new List<int> { 11 }, d.titlelist);
            Assert.Equal((3, 301, 2), (d.equipment[1].index, d.equipment[1].equip_id, d.equipment[1].star));
            Assert.Equal((401, 5), (d.accessory[1].accessory_id, d.accessory[1].strengthen));
            Assert.Equal((25, 3), (copy.package[501], copy.package.slotcount));
            // Equipment, accessory and horse collections are read back through Get by their index
            // key.
            var e = copy.equipments.Get(3);
            Assert.Equal((301, 4, 77, 9, 3), (e.equip_id, e.smithing, e.slot2, e.star_exp, copy.equipments.current_index));
            Assert.Equal((401, 60, 4), (copy.accessories.Get(4).accessory_id, copy.accessories.Get(4).experience, copy.accessories.current_index));
            var h = copy.horses.Get(2);
            Assert.Equal((601, 5, 1), (h.horseid, h.level, h.dragon));
            Assert.Equal((8, 9, 5), (copy.tutorial.main, copy.tutorial.current, copy.tutorial.branch_sign));
            var a = copy.achievements[1];
            Assert.Equal((Achievement.Type.Arena, 40, 1002), (a.type, a.progress1, a.finish));
            var m = copy.main_mission[900];
            Assert.Equal((900, 2, true), (m.id, m.progress2, m.finish));
            Assert.Equal((6, 1234, 3), (copy.gift[6].id, copy.gift[6].gift_gettime, copy.gift[6].target_map[2]));
            Assert.Equal(new List<int> { 4, 5 }, copy.story_end_rewards);
        }
    }
}
