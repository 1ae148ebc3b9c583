/*
 * Tests the per-player record types: sign-in months and totals, login, level and server-start
 * rewards, tutorial branch bits, friend flag bits, typed dictionary parameters, bans, achievement
 * tiers and main missions. Most tests round-trip a value with Wire.RoundTrip, or read Wire.Written
 * bytes into an existing object, then check what it derives. Sign-in, login and ban checks depend
 * on RootData's current day or second. The achievement and mission tests replace the shared tables
 * with Config.Load.
 */
using System;
using System.Collections.Generic;
using CalveZo;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class PlayerRecordTests
    {
        [Fact]
        public void SignInStateComesFromTheLastEntryAndTheTotalCount()
        {
            // The earlier entry is dated the 2nd when today is the 1st and the 1st otherwise, so
            // only the last entry carries today's day.
            var today = RootData.CurrentDateTime.Day;
            var month = new SignInMonth();
            month.sign_ins.Add(new SignIn { sign_in = true, sign_in_time = today == 1 ? 2 : 1 });
            month.sign_ins.Add(new SignIn { sign_in = true, vip_sign_in = true, sign_in_time = today });
            var total = new SignInTotal { sign_in_times = 4, get_log = new List<int> { 3 }, rewards = new Dictionary<int, DropEntity> { [3] = new DropEntity(), [7] = new DropEntity() } };

            var copy = Wire.RoundTrip(new SignInInfo(month, total));

            // The last entry is today's, so the day counts as finished and its normal and VIP
            // flags are reported.
            Assert.True(copy.sign_in_month.TodayIsFinished());
            Assert.Equal(1, copy.sign_in_month.GetTodaySignState(out var normal, out var vip));
            Assert.True(normal && vip);
            // Four sign-ins reach only tier 3, which is already in get_log, so nothing is owed.
            Assert.False(copy.sign_in_total.HasReward());
            // Four more would make 8, but the count is expected to stop at 7, the highest reward
            // tier, and that unclaimed tier opens a reward.
            for (int i = 0; i < 4; i++)
                copy.sign_in_total.SignIn();
            Assert.Equal(7, copy.sign_in_total.sign_in_times);
            Assert.True(copy.sign_in_total.HasReward());

            // Reading replaces get_log and rewards with tiers 5 and 10, both claimed, and with
            // every tier logged NeedRefresh reports true.
            copy.sign_in_total.Read(Wire.Written(new SignInTotal { get_log = new List<int> { 5, 10 }, rewards = new Dictionary<int, DropEntity> { [10] = new DropEntity(), [5] = new DropEntity() } }));
            Assert.True(copy.sign_in_total.NeedRefresh());
            // Twelve sign-ins stop at 10, the highest tier of the newly read table, so the cap
            // follows the rewards read last.
            for (int i = 0; i < 12; i++)
                copy.sign_in_total.SignIn();
            Assert.Equal(10, copy.sign_in_total.sign_in_times);
        }

        [Fact]
        public void TodayIsOpenUntilTheLastEntryIsToday()
        {
            var month = new SignInMonth();
            Assert.Equal(0, month.GetTodaySignState(out _, out _));
            month.sign_ins.Add(new SignIn { sign_in = true, vip_sign_in = true, sign_in_time = RootData.CurrentDateTime.Day == 1 ? 2 : 1 });
            Assert.False(month.TodayIsFinished());
            // The only entry is from another day, so the returned flags are both false although
            // the entry set them.
            Assert.Equal(1, month.GetTodaySignState(out var normal, out var vip));
            Assert.False(normal || vip);

            // A false in logins is a reward still to take, and a login_second of the current
            // second marks today as logged in.
            var login = new LoginInfo { logins = new List<bool> { true, false }, login_second = RootData.CurrentSecond };
            Assert.True(login.logined);
            Assert.True(login.HasReward());
            Assert.False(login.AllHaveGet());
            login.logins[1] = true;
            Assert.False(login.HasReward());
            Assert.True(login.AllHaveGet());
            // Moving the login one day (86400 seconds) back leaves today not logged in.
            login.login_second -= 86400;
            Assert.False(login.logined);
        }

        [Fact]
        public void LoginAndLevelRewardsAreClaimedOnce()
        {
            var drop = new DropEntity();
            var levels = Wire.RoundTrip(new LevelRewardInfo(new List<int> { 5 }, new Dictionary<int, DropEntity> { [5] = new DropEntity(), [10] = drop, [20] = new DropEntity() }));

            // HasReward looks for an unclaimed tier at or below the level: at 9 only the claimed
            // tier 5 qualifies, and at 10 tier 10 does.
            Assert.False(levels.HasReward(9));
            Assert.True(levels.HasReward(10));
            // GetReward gives null for a claimed tier or a level with no tier. The first claim of
            // 10 returns the drop and appends 10 to get_log, so a second claim is null.
            Assert.Null(levels.GetReward(5));
            Assert.Null(levels.GetReward(15));
            Assert.NotNull(levels.GetReward(10));
            Assert.Null(levels.GetReward(10));
            Assert.Equal(new List<int> { 5, 10 }, levels.get_log);
            Assert.False(levels.HasReward(19));
            // Read replaces both the log and the tiers, so with only tier 20 left nothing is owed
            // at 15.
            levels.Read(Wire.Written(new LevelRewardInfo(new List<int>(), new Dictionary<int, DropEntity> { [20] = new DropEntity() })));
            Assert.False(levels.HasReward(15));

            var login = new LoginInfo { logins = new List<bool> { true, true, false }, first_round = true };
            var read = new LoginAndReward();
            // login_info is set before Read to show that the read fills the held object rather
            // than swapping in a new one.
            var held = read.login_info = new LoginInfo();
            read.Read(Wire.Written(new LoginAndReward(login, new List<DropEntity> { new DropEntity(), new DropEntity() })));
            Assert.Same(held, read.login_info);
            Assert.Equal(login.logins, held.logins);
            Assert.True(held.first_round);
            Assert.Equal(2, read.rewards.Count);
        }

        [Fact]
        public void ServerStartRewardIsTakenOncePerDayInRange()
        {
            // Day 1 starts taken; GetReward takes a 1-based day, so day 3 is index 2 of
            // sign_in_list.
            var reward = Wire.RoundTrip(new ServerStartReward(new List<bool> { true, false, false }, new List<DropEntity> { new DropEntity() }));

            // A taken day returns false; day 3 is marked and then refused, and days 0 and 4 fall
            // outside the three-day list even though there is only one drop.
            Assert.False(reward.GetReward(1));
            Assert.True(reward.GetReward(3));
            Assert.False(reward.GetReward(3));
            Assert.False(reward.GetReward(0));
            Assert.False(reward.GetReward(4));
            Assert.Equal(new List<bool> { true, false, true }, reward.sign_in_list);
        }

        [Fact]
        public void TutorialBranchesAreBitsOfTheSign()
        {
            // Branch n is bit n-1 of branch_sign, and 10001 lands on branch 1's bit: 3 sets 4,
            // 10001 sets 1, giving 5.
            var tutorial = new TutorialInfo();
            tutorial.FinishBranch(3);
            tutorial.FinishBranch(10001);
            Assert.Equal(5, tutorial.branch_sign);
            // Branch 32 is the top bit, int.MinValue; 40 has no bit and changes nothing.
            tutorial.FinishBranch(40);
            tutorial.FinishBranch(32);

            var copy = Wire.RoundTrip(tutorial);

            Assert.Equal(int.MinValue | 5, copy.branch_sign);
            Assert.True(copy.CheckFinished(3) && copy.CheckFinished(10003) && copy.CheckFinished(1) && copy.CheckFinished(32));
            Assert.False(copy.CheckFinished(2) || copy.CheckFinished(31));
            // Branch 33 lies past the 32 bits and is reported finished.
            Assert.True(copy.CheckFinished(33));
        }

        [Fact]
        public void EachFriendFlagSetsAndClearsOnlyItsOwnBit()
        {
            // Setters and getters list the flags in bit order, so index i pairs with bit 1u << i.
            var setters = new Action<FriendFlag, bool>[]
            {
                (f, v) => f.invitation_flag = v, (f, v) => f.invitation_sendto_flag = v, (f, v) => f.friendlist_update_flag = v,
                (f, v) => f.support_flag = v, (f, v) => f.supporter_flag = v, (f, v) => f.ancient_rareboss_support_flag = v,
                (f, v) => f.ancient_boss_support_flag = v,
            };
            var getters = new Func<FriendFlag, bool>[]
            {
                f => f.invitation_flag, f => f.invitation_sendto_flag, f => f.friendlist_update_flag, f => f.support_flag,
                f => f.supporter_flag, f => f.ancient_rareboss_support_flag, f => f.ancient_boss_support_flag,
            };
            for (int i = 0; i < setters.Length; i++)
            {
                var flag = new FriendFlag();
                setters[i](flag, true);
                // Setting one flag on an empty value must set exactly its bit and leave every
                // other getter false.
                Assert.Equal(1u << i, flag.flags);
                for (int j = 0; j < getters.Length; j++)
                    Assert.Equal(i == j, getters[j](flag));
                // SetAllFlags sets all 32 bits, so clearing flag 0 leaves ~(1u << 0) = 0xfffffffe.
                flag.SetAllFlags();
                setters[i](flag, false);
                Assert.Equal(~(1u << i), flag.flags);
                Assert.False(getters[i](flag));
            }

            var all = new FriendFlag { ver = 2, lastupdate = 99 };
            all.SetAllFlags();
            var copy = Wire.RoundTrip(all);
            Assert.Equal((0xffffffffu, 2, 99), (copy.flags, copy.ver, copy.lastupdate));
        }

        [Fact]
        public void CommDictParamKeepsTypedValuesAndDefaults()
        {
            var param = new CommDictParam();
            // A repeated key keeps the last value, so n reads -12.
            param.AddParam("n", 5);
            param.AddParam("n", -12);
            param.AddParam("on", true);
            param.AddParam("off", false);
            param.AddParam("s", "text");
            // The string "true" is stored as a string, and GetParamBool reads it as false instead
            // of returning the default.
            param.AddParam("t", (object)"true");

            var copy = new CommDictParam();
            // kept is added before Read and survives it, so Read adds to the existing entries.
            copy.AddParam("kept", 1);
            copy.Read(Wire.Written(param));

            Assert.Equal(-12, copy.GetParamInt("n", 0));
            Assert.Equal(7, copy.GetParamInt("missing", 7));
            Assert.True(copy.GetParamBool("on", false));
            Assert.False(copy.GetParamBool("off", true));
            Assert.False(copy.GetParamBool("t", true));
            Assert.True(copy.GetParamBool("missing", true));
            Assert.Equal("text", copy.GetParamString("s", null));
            Assert.Equal("d", copy.GetParamString("missing", "d"));
            Assert.Equal(1, copy.GetParamInt("kept", 0));
        }

        [Fact]
        public void BansHoldUntilTheirOwnEndSecond()
        {
            var now = RootData.CurrentSecond;
            // Each ban holds while its end second is after now: the login ban ends in 100 seconds,
            // and the chat ban ended a second ago.
            var ban = Wire.RoundTrip(new Ban { login_time = now + 100, chat_time = now - 1, reason = "spam" });

            Assert.True(ban.login());
            Assert.False(ban.chat());
            Assert.Equal("spam", ban.reason);
            ban.chat_time = now + 100;
            ban.login_time = 0;
            Assert.True(ban.chat());
            Assert.False(ban.login());
        }

        [Fact]
        public void AchievementTiersAreSortedAndTheNextFollowsTheFinishedOne()
        {
            var type = (Achievement.Type)14;
            var root = Config.Empty();
            root.achievements.Add(new Achievement { id = 1403, type = type, condition1 = 30, condition2 = 1 });
            root.achievements.Add(new Achievement { id = 1401, type = type, condition1 = 10, condition2 = 0 });
            root.achievements.Add(new Achievement { id = 1402, type = type, condition1 = 20, condition2 = 0 });
            root.achievements.Add(new Achievement { id = 1411, type = Achievement.Type.Arena, condition1 = 100 });
            root.achievements.Add(new Achievement { id = 1412, type = Achievement.Type.Arena, condition1 = 500 });
            Config.Load(root);

            var data = RootData.GetAchievementData(type);
            Assert.Equal(new[] { 1401, 1402, 1403 }, data.achievements.ConvertAll(a => a.id));
            // Arena tiers come out with the larger condition1 first, the reverse of type 14's
            // ascending order.
            Assert.Equal(new[] { 1412, 1411 }, RootData.GetAchievementData(Achievement.Type.Arena).achievements.ConvertAll(a => a.id));
            // Get(p1, p2) gives the last tier whose condition1 and condition2 are both met. At
            // 35,0 tier 1403 needs condition2 1, so the result is 1402; at 9,9 no tier is met.
            Assert.Null(data.Get(9, 9));
            Assert.Equal(1402, data.Get(25, 0).id);
            Assert.Equal(1402, data.Get(35, 0).id);
            Assert.Equal(1403, data.Get(35, 1).id);

            var info = Wire.RoundTrip(new AchievementInfo { type = type, progress1 = 25 });
            // With finish 0 the next tier is the first, whatever the progress; after a finish it
            // is the following tier, and after the last it is null.
            Assert.Equal(1401, info.next_achievement.id);
            info.finish = 1402;
            Assert.Equal(1403, info.next_achievement.id);
            info.finish = 1403;
            Assert.Null(info.next_achievement);
            info.finish = 0;
            Assert.Equal(1401, info.next_achievement.id);
            // The next tier follows the current type, so switching to Arena gives Arena's first
            // tier, 1412.
            info.type = Achievement.Type.Arena;
            Assert.Equal(1412, info.next_achievement.id);
        }

        [Fact]
        public void MainMissionFindsItsDefinitionNeighboursAndCompletion()
        {
            var type = (Achievement.Type)14;
            var root = Config.Empty();
            // Missions keep the order they were added in, so prev and next are list neighbours
            // even across types.
            root.main_mission.Add(new Achievement { id = 1421, type = type, condition1 = 10, condition2 = 3 });
            root.main_mission.Add(new Achievement { id = 1422, type = Achievement.Type.Arena, condition1 = 50 });
            root.main_mission.Add(new Achievement { id = 1423, type = type, condition1 = 5, condition2 = 2 });
            Config.Load(root);

            var middle = Wire.RoundTrip(new MainMission { id = 1422, progress1 = 50 });
            Assert.Equal(Achievement.Type.Arena, middle.type);
            Assert.Equal((1421, 1423), (middle.prev.id, middle.next.id));
            Assert.False(middle.is_head || middle.is_tail);
            // Arena progress completes at or below its condition: 50 against 50 is done, and 51 is
            // not.
            Assert.True(middle.is_completed);
            middle.progress1 = 51;
            Assert.False(middle.is_completed);

            var head = Wire.RoundTrip(new MainMission { id = 1421, progress1 = 10, progress2 = 2 });
            var tail = Wire.RoundTrip(new MainMission { id = 1423, progress1 = 5, progress2 = 2 });
            Assert.True(head.is_head && !head.is_tail && tail.is_tail && !tail.is_head);
            Assert.Equal((10, 3), (head.condition1, head.condition2));
            // Type 14 needs both conditions met: head has 10 of 10 but only 2 of 3, while tail has
            // 5 of 5 and 2 of 2.
            Assert.False(head.is_completed);
            Assert.True(tail.is_completed);

            // Reading a new id re-resolves the definition, so the same object becomes the tail and
            // takes its conditions.
            head.Read(Wire.Written(new MainMission { id = 1423 }));
            Assert.True(head.is_tail && !head.is_head);
            Assert.Equal((5, 2), (head.condition1, head.condition2));
        }
    }
}
