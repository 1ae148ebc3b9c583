/*
 * Checks the shared clock: stamina and energy regrowth on a player read from the wire,
 * RecoverPoint regrowth and caps, the offset from local to server seconds, and server day
 * boundaries. The server offset and zone override are static. The constructor clears the override
 * with NaN, and Dispose clears it again and restores Server2ClientTime. The RootData collection
 * keeps these tests from running in parallel with ProgressionTests.
 */
using System;
using CalveZo;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class TimeTests : IDisposable
    {
        /// <summary>
        /// Captured when each test's instance is built, so any Server2ClientTime a test sets is
        /// undone in Dispose.
        /// </summary>
        private readonly int savedServer2Client = UserInfo.Server2ClientTime;

        public TimeTests()
        {
            // NaN removes the zone override, so the server zone equals the local one, as the clock
            // test checks.
            RootData.SetServerTimeZoneOffset(float.NaN);
        }

        public void Dispose()
        {
            RootData.SetServerTimeZoneOffset(float.NaN);
            UserInfo.Server2ClientTime = savedServer2Client;
        }

        [Fact]
        public void PlayerFromTheWireRegrowsStaminaAndEnergyByTheServerClock()
        {
            Config.Load(Config.Empty());
            const int server = 1700000000;
            int cold = UserInfo.StaminaColdTime, ecold = UserInfo.EnergyColdTime;
            var sent = new UserInfo { ServerTime = server, level = 10, stamina = 5, energy = 2 };
            // Stamina last ticked 3.5 cooldowns ago and energy 2.5, so 5 grows to 8 and 2 grows to
            // 4, and the half periods add nothing.
            sent.stamina_time = server - 3 * cold - cold / 2;
            sent.energy_time = server - 2 * ecold - ecold / 2;

            var user = Wire.RoundTrip(sent);

            Assert.Equal(8, user.GetStamina());
            Assert.Equal(4, user.GetEnergy());
            // 1000 cooldowns would overshoot. At level 10, stamina stops at 9 * StaminaParamater +
            // StaminaBaseLimit, and a second read gives the same value.
            user.stamina_time = server - 1000 * cold;
            int cap = 9 * UserInfo.StaminaParamater + UserInfo.StaminaBaseLimit;
            Assert.Equal(cap, user.GetStamina());
            Assert.Equal(cap, user.GetStamina());
        }

        [Fact]
        public void RecoverPointRegrowsToItsCapAndKeepsAValueAboveIt()
        {
            int now = RecoverPoint.CurrentSecond;
            // As the asserts show, 100 is the seconds per point and 10 the cap, so 350 s adds 3 to
            // 2. Reading value leaves basevalue alone, while Refresh stores 5 and moves base_time
            // on by the 300 s used, keeping 50 s toward the next point.
            var point = new RecoverPoint(100, 10) { basevalue = 2, base_time = now - 350 };
            Assert.Equal(5, point.value);
            Assert.Equal(2, point.basevalue);
            point.Refresh();
            Assert.Equal(5, point.basevalue);
            Assert.Equal(now - 50, point.base_time);

            var full = new RecoverPoint(100, 10) { basevalue = 8, base_time = now - 1000 };
            int before = RecoverPoint.CurrentSecond;
            // 8 plus 10 earned points is held at 10, and reading at the cap moves base_time to the
            // current second.
            Assert.Equal(10, full.value);
            Assert.InRange(full.base_time, before, RecoverPoint.CurrentSecond);
            full.base_time = now - 1000;
            full.Refresh();
            Assert.Equal(10, full.basevalue);

            // A basevalue above the cap is kept as it is, and Refresh only restarts its base_time.
            var over = new RecoverPoint(100, 10) { basevalue = 15, base_time = now - 1000 };
            Assert.Equal(15, over.value);
            before = RecoverPoint.CurrentSecond;
            over.Refresh();
            Assert.Equal(15, over.basevalue);
            Assert.InRange(over.base_time, before, RecoverPoint.CurrentSecond);
        }

        [Fact]
        public void ServerClockAddsTheServerTimeAndTheZoneDifference()
        {
            // TimeStampToDateTime gives local time: stamp 0 shifted back by the local offset is
            // the epoch.
            Assert.Equal(new DateTime(1970, 1, 1), RootData.TimeStampToDateTime(0).AddHours(-RootData.TimeZoneOffset));
            Assert.Equal(RootData.TimeZoneOffset, RootData.TimeZoneOffsetInServer);
            Assert.InRange(RootData.CurrentMillisecond / 1000 - RootData.CurrentSecond, -1, 0);

            UserInfo.Server2ClientTime = 100;
            AssertServerSecondIsLocalPlus(100);
            RootData.SetServerTimeZoneOffset(RootData.TimeZoneOffset + 2);
            Assert.Equal(RootData.TimeZoneOffset + 2, RootData.TimeZoneOffsetInServer);
            // Overriding the server zone to two hours ahead adds 7200 s to the server second, on
            // top of Server2ClientTime.
            AssertServerSecondIsLocalPlus(100 + 7200);
            RootData.SetServerTimeZoneOffset(float.NaN);
            AssertServerSecondIsLocalPlus(100);
        }

        [Fact]
        public void ServerDayBoundariesFollowTheServerClock()
        {
            Config.Load(Config.Empty());
            var evening = new DateTime(2024, 3, 10, 18, 0, 0);
            int stamp = RootData.DateTimeToTimeStamp(evening);
            Assert.Equal(evening, RootData.TimeStampToDateTime(stamp));
            // Setting ServerTime on a throwaway instance moves the shared server offset, which the
            // day properties below read.
            new UserInfo().ServerTime = stamp;

            Assert.Equal(new DateTime(2024, 3, 10), RootData.ServerTodayDateTime);
            Assert.Equal(new DateTime(2024, 3, 11), RootData.ServerTomorrowDateTime);
            Assert.Equal(new DateTime(2024, 3, 9), RootData.ServerYesterdayDateTime);
            // At 18:00 the server day began 18 h earlier, the next day starts in 6 h and the
            // previous day began 42 h earlier.
            Assert.Equal(stamp - 18 * 3600, RootData.ServerTodaySecond);
            Assert.Equal(stamp + 6 * 3600, RootData.ServerTomorrowSecond);
            Assert.Equal(stamp - 42 * 3600, RootData.ServerYesterdaySecond);

            // Eight hours ahead, 18:00 becomes 02:00 on the 11th, so every boundary shifts by one
            // day.
            RootData.SetServerTimeZoneOffset(RootData.TimeZoneOffset + 8);
            Assert.Equal(new DateTime(2024, 3, 11), RootData.ServerTodayDateTime);
            Assert.Equal(new DateTime(2024, 3, 12), RootData.ServerTomorrowDateTime);
            Assert.Equal(new DateTime(2024, 3, 10), RootData.ServerYesterdayDateTime);
        }

        /// <summary>
        /// Reads the local second before and after the server second, so a clock tick between the
        /// reads still passes.
        /// </summary>
        private static void AssertServerSecondIsLocalPlus(int seconds)
        {
            int before = RootData.CurrentSecond;
            int server = UserInfo.ServerCurrentSecond;
            Assert.InRange(server - seconds, before, RootData.CurrentSecond);
        }
    }
}
