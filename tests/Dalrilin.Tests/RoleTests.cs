/*
 * Checks how Config.Load turns one fixed role table into RootData lookups: the sorted star
 * sequence and next-star walk, and the stats GetInfo combines from base, star, title and holy-book
 * rows. It also covers title depth, skill unlock gating, the fragment-to-card mapping and the
 * DollInfo members derived from card and star. Every test first loads RoleConfig's data, so
 * Config.Load must run before any RootData query. Each asserted number is traced from that
 * fixture.
 */
using DollInfo = CalveZo.DollInfo;
using DollSkillType = CalveZo.DollInfo.DollSkillType;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    /// <summary>
    /// xUnit never runs classes that share a collection name at the same time; these tests replace
    /// the data behind the static RootData with Config.Load, so running them alongside other
    /// RootData tests would mix fixtures.
    /// </summary>
    [Collection("RootData")]
    public class RoleTests
    {
        /// <summary>
        /// Role 7101 gets three star rows added out of order, as 3, 1 and 5. Role 7102 gets only a
        /// star-1 row whose cost has no CostInfo. Titles chain 7203 to 7202 to 7201 through preid.
        /// </summary>
        private static RootInfo RoleConfig()
        {
            var root = Config.Empty();
            root.roles[7101] = new RoleInfo { id = 7101, hp = 1000, phy = 100, defPhy = 80, magic = 60, defMagic = 40, speed = 9, skillAttack = 7111, skillPassive1 = 7121 };
            root.roleStarExtras.Add(new RoleStarExtra { id = 7101, star = 3, hp = 20 });
            // Star 1 carries cost 7501, whose first cost item 97101 the tests read as the role's
            // fragment. GetInfo multiplies its per-star stats by level, so at level 2 a phyAtk of
            // 2 adds 4.
            root.roleStarExtras.Add(new RoleStarExtra { id = 7101, star = 1, starupcost = 7501, hp = 10, phyAtk = 2, phyDef = 3, magicAtk = 4, magicDef = 5 });
            root.roleStarExtras.Add(new RoleStarExtra { id = 7101, star = 5 });
            root.roles[7102] = new RoleInfo { id = 7102 };
            // Cost 7599 has no CostInfo row, which leaves role 7102 without a fragment.
            root.roleStarExtras.Add(new RoleStarExtra { id = 7102, star = 1, starupcost = 7599 });
            root.roleTitles[7201] = new RoleTitle { id = 7201, hp = 50 };
            // Each stat gets a distinct value so the field-by-field check can tell which stat
            // landed in which field.
            root.roleTitles[7202] = new RoleTitle { id = 7202, preid = 7201, hp = 7, phy = 1, defPhy = 2, magic = 3, defMagic = 4, critValue = 5, critRes = 6, speed = 7, penetration = 8, block = 9, lifesteal = 10 };
            root.roleTitles[7203] = new RoleTitle { id = 7203, preid = 7202 };
            root.costs[7501] = new CostInfo { id = 7501, cost1id = 97101, cost1count = 10 };
            root.skills[7111] = new SkillInfo { id = 7111 };
            root.passiveSkills[7121] = new PassiveSkillInfo { id = 7121 };
            root.passiveSkills[7122] = new PassiveSkillInfo { id = 7122 };
            // Used only by the single-argument GetInfo. Its values 11 to 19 are distinct for the
            // same reason, and it sets no speed.
            root.holyBookAttributes[1] = new HolyBookAttributesInfo { holybooklevel = 1, hp = 11, phy = 12, magic = 13, defPhy = 14, defMagic = 15, critValue = 16, critRes = 17, penetration = 18, block = 19 };
            return root;
        }

        [Fact]
        public void LoadedRoleGivesStarsTitleLevelsUnlockedSkillsAndFragment()
        {
            Config.Load(RoleConfig());

            var role = RootData.GetRoleData(7101);
            // Star 2 has no row, so the next star after 1 is 3.
            Assert.Equal(3, role.GetNextStar(1));
            var info = role.GetInfo(3, 10, 7201);
            // The star-3 hp of 20 times level 10 gives 200, and title 7201 adds 50: 1000 + 200 +
            // 50 = 1450.
            Assert.Equal(1000 + 20 * 10 + 50, info.hp);
            Assert.Equal(10, info.level);
            Assert.Equal(3, info.star);
            // 7202 counts itself and its parent 7201.
            Assert.Equal(2, RootData.GetTitleLevel(7202));
            Assert.Equal(7111, RootData.GetSkillInfoBySkillUnlock(7111, DollInfo.CommonSkillUnlock, DollSkillType.Skill_Attack).id);
            Assert.Equal(7101, RootData.GetCardIdFromFragment(97101));
            Assert.Equal(97101, RootData.GetFragmentFromCardId(7101));
        }

        [Fact]
        public void StarsAreSortedAndNextStarWalksThem()
        {
            Config.Load(RoleConfig());
            var role = RootData.GetRoleData(7101);

            // The rows were added as 3, 1, 5, and the sequence is expected back sorted.
            Assert.Equal(new[] { 1, 3, 5 }, role.star_level_seq);
            Assert.Equal(5, role.star_max);
            Assert.Equal(5, role.GetNextStar(3));
            // -1 marks the top star, while an unlisted star such as 2 yields 1.
            Assert.Equal(-1, role.GetNextStar(5));
            Assert.Equal(1, role.GetNextStar(2));
            Assert.Null(role.GetStar(2));
            Assert.Equal(20, RootData.GetRoleStarExtra(7101, 3).hp);
            Assert.Null(RootData.GetRoleStarExtra(7199, 1));
        }

        [Fact]
        public void InfoAddsEachStarTitleAndHolyBookStatToItsOwnField()
        {
            Config.Load(RoleConfig());
            var role = RootData.GetRoleData(7101);

            // Level 2 doubles the star-1 stats (hp 10 becomes 20, phyAtk 2 becomes 4). Only title
            // 7202's own row is added, not the hp 50 of its parent 7201. The title alone supplies
            // crit, penetration, block and lifesteal.
            var info = role.GetInfo(1, 2, 7202);
            Assert.Equal(new[] { 1000 + 20 + 7, 100 + 4 + 1, 80 + 6 + 2, 60 + 8 + 3, 40 + 10 + 4, 5, 6, 9 + 7, 8, 9, 10 },
                new[] { info.hp, info.phy, info.defPhy, info.magic, info.defMagic, info.critValue, info.critRes, info.speed, info.penetration, info.block, info.lifesteal });

            // The single-argument form adds holy-book level 1 to the base stats (hp 1000 + 11 =
            // 1011, defPhy 80 + 14 = 94) and leaves level at 0. Speed stays 9 because the book has
            // none.
            var book = role.GetInfo(1);
            Assert.Equal(new[] { 1011, 112, 94, 73, 55, 16, 17, 9, 18, 19, 0 },
                new[] { book.hp, book.phy, book.defPhy, book.magic, book.defMagic, book.critValue, book.critRes, book.speed, book.penetration, book.block, book.level });

            // Star 4 has no row and title 7999 is unknown, so only base stats remain, yet the
            // requested level and star are still reported.
            var bare = role.GetInfo(4, 30, 7999);
            Assert.Equal(new[] { 1000, 100, 30, 4 }, new[] { bare.hp, bare.phy, bare.level, bare.star });
            // After three GetInfo calls the base info still holds hp 1000, so the sums go into a
            // separate result.
            Assert.Equal(1000, role.info.hp);
        }

        [Fact]
        public void TitleLevelCountsParentsAndUnknownTitleIsZero()
        {
            Config.Load(RoleConfig());

            Assert.Equal(1, RootData.GetTitleLevel(7201));
            Assert.Equal(3, RootData.GetTitleLevel(7203));
            Assert.Equal(0, RootData.GetTitleLevel(7999));
        }

        [Fact]
        public void SkillsStayLockedBelowTheirUnlockStar()
        {
            Config.Load(RoleConfig());
            // Each check pairs an unlock threshold with the value just below it.
            int common = DollInfo.CommonSkillUnlock, passive = DollInfo.PassiveSkill1Unlock, star = DollInfo.StarSkillUnlock;

            Assert.Null(RootData.GetSkillInfoBySkillUnlock(7111, common - 1, DollSkillType.Skill_Attack));
            // An unknown skill id gives null even at the threshold.
            Assert.Null(RootData.GetSkillInfoBySkillUnlock(7999, common, DollSkillType.Skill_Attack));
            Assert.Null(RootData.GetPassiveSkillInfoBySkillUnlock(7121, passive - 1, DollSkillType.Skill_Passive1));
            Assert.Equal(7121, RootData.GetPassiveSkillInfoBySkillUnlock(7121, passive, DollSkillType.Skill_Passive1).id);
            // 7122 is found by its id alone, since no role in the fixture names it.
            Assert.Null(RootData.GetPassiveSkillInfoBySkillUnlock(7122, star - 1, DollSkillType.Skill_Star));
            Assert.Equal(7122, RootData.GetPassiveSkillInfoBySkillUnlock(7122, star, DollSkillType.Skill_Star).id);
        }

        [Fact]
        public void RoleWithoutOneStarCostRowHasNoFragment()
        {
            Config.Load(RoleConfig());

            // Role 7102 gets fragment 0 and levelup_star_cost_id -1, while role 7101's field holds
            // its fragment item 97101.
            Assert.Equal(0, RootData.GetFragmentFromCardId(7102));
            Assert.Equal(-1, RootData.GetRoleData(7102).levelup_star_cost_id);
            Assert.Equal(97101, RootData.GetRoleData(7101).levelup_star_cost_id);
            // An item that no cost row lists maps to card 0.
            Assert.Equal(0, RootData.GetCardIdFromFragment(97199));
        }

        [Fact]
        public void DollFollowsItsCardAndIsAtTopStarAtStarMax()
        {
            Config.Load(RoleConfig());
            var doll = new DollInfo { card_id = 7101, star = 1 };
            // star_extra comes from the loaded table, matched by card_id and star.
            Assert.Equal(7501, doll.star_extra.starupcost);

            // Reading a doll written for card 7102 switches both info and star_extra to that card.
            doll.Read(Wire.Written(new DollInfo { card_id = 7102, star = 1 }));
            Assert.Equal((7102, 7599), (doll.info.id, doll.star_extra.starupcost));
            // Star 5 equals role 7101's star_max.
            Assert.True(new DollInfo { card_id = 7101, star = 5 }.is_starmax);
        }

        [Fact]
        public void SkillWithoutALevelDealsItsLevelOneDamage()
        {
            // No Config.Load is needed here. With no level given, each damage is its base plus one
            // grow: 600 + 50, 400 + 20 and 100 + 10.
            var skill = new CalveZo.SkillInfo(new SkillInfo { damagePhy = 600, damagePhyGrow = 50, damageMagic = 400, damageMagicGrow = 20, baseDamage = 100, baseDamageGrow = 10 });
            Assert.Equal(new[] { 650, 420, 110 }, new[] { skill.damagePhy, skill.damageMagic, skill.baseDamage });
        }
    }
}
