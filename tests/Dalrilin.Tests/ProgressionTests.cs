/*
 * Checks player, doll, monster, artifact, talent and chase-skill progression against small
 * hand-built config tables. Each test starts from Config.Empty, usually through ProgressionConfig,
 * and adds the rows it needs. It passes them to Config.Load and only then builds the objects it
 * drives, since those objects look up their rows in the loaded tables. Some objects go through
 * Wire.RoundTrip or Wire.Written first, so the asserts also cover state read back from the
 * serialized form.
 */
using System.Collections.Generic;
using CalveZo;
using Dalrilin.Protocol;
using dorraVan;
using Xunit;
using ArtifactAttr = dorraVan.ArtifactProperty.Attribute;
using RoleSkill = dorraVan.SkillInfo;

namespace Dalrilin.Tests
{
    /// <summary>
    /// Config.Load swaps tables that every test reads through static calls, so this class shares
    /// the RootData collection with TimeTests and xUnit does not run the two in parallel.
    /// </summary>
    [Collection("RootData")]
    public class ProgressionTests
    {
        /// <summary>
        /// Three experience rows for levels 1 to 3 need 100, 200 and 300 main exp and 10, 20 and 30
        /// card exp, and carry 5, 6 and 7 stamina. Holy book levels 0 to 2 need 100, 200 and 300
        /// reading value.
        /// </summary>
        private static RootInfo ProgressionConfig()
        {
            var root = Config.Empty();
            root.experienceInfos[1] = new ExperienceInfo { lev = 1, cardexp = 10, mainexp = 100, stamina = 5 };
            root.experienceInfos[2] = new ExperienceInfo { lev = 2, cardexp = 20, mainexp = 200, stamina = 6 };
            root.experienceInfos[3] = new ExperienceInfo { lev = 3, cardexp = 30, mainexp = 300, stamina = 7 };
            for (int level = 0; level <= 2; level++)
                root.holyBookAttributes[level] = new HolyBookAttributesInfo { holybooklevel = level, readingvalue = 100 * (level + 1) };
            return root;
        }

        /// <summary>
        /// Builds a level-1 player with 20 exp, 100 coins, VIP 2, 50 system-sent diamonds and 10
        /// stamina; stamina_time is stamped at the current server second, so no regrowth time has
        /// built up.
        /// </summary>
        private static UserInfo Player()
        {
            var user = new UserInfo { level = 1, experience = 20, coin = 100, vip_level = 2, systemsend_diamond = 50 };
            user.stamina = 10;
            user.stamina_time = UserInfo.ServerCurrentSecond;
            return user;
        }

        [Fact]
        public void PlayerFromTheWireLevelsUpRisesInVipAndSpendsCoinsAndDiamonds()
        {
            Config.Load(ProgressionConfig());
            // RoundTrip writes the player out and reads it back, so every later step works on the
            // deserialized copy.
            var user = Wire.RoundTrip(Player());

            // 20 + 330 = 350 exp: level 1 takes 100 to reach level 2 (+6 stamina from the level-2
            // row), and level 2 takes 200 to reach level 3 (+7), leaving 50, under the 300 that
            // level 3 needs.
            user.AddExperience(330);
            user.UpVipLevel();
            // Recharged diamonds go to charge_diamond, so spending 20 comes out of the 30 charged.
            // That leaves 10 charged plus 50 system-sent, 60 in all, while coins go 100 + 5 - 20 =
            // 85.
            user.Recharge(30);
            user.UseDiamond(20);
            user.GetCoin(5);
            user.UseCoin(20);

            Assert.Equal(new[] { 3, 50, 10 + 6 + 7, 3 }, new[] { user.level, user.experience, user.stamina, user.vip_level });
            Assert.Equal(new[] { 10, 50, 60, 85 }, new[] { user.charge_diamond, user.systemsend_diamond, user.diamond, user.coin });
        }

        [Fact]
        public void ExperienceStopsAtLevelMaxAndIsDroppedWithoutARow()
        {
            Config.Load(ProgressionConfig());

            var top = Player();
            // At LevelMax the 1000 exp is ignored and the 5 already held stays.
            top.level = DollInfo.LevelMax;
            top.experience = 5;
            top.AddExperience(1000);
            Assert.Equal(5, top.experience);
            Assert.True(new DollInfo { level = DollInfo.LevelMax }.is_levelmax);

            var unlisted = Player();
            // Level 9 has no experience row, so the level stays put and the exp is dropped to 0.
            unlisted.level = 9;
            unlisted.AddExperience(1000);
            Assert.Equal(new[] { 9, 0 }, new[] { unlisted.level, unlisted.experience });

            var short_ = Player();
            // 20 + 79 = 99 falls one short of level 1's 100, so nothing changes, stamina included.
            short_.AddExperience(79);
            Assert.Equal(new[] { 1, 99, 10 }, new[] { short_.level, short_.experience, short_.stamina });

            var doll = new DollInfo { card_id = 1, level = 1 };
            // Card exp uses the cardexp column. With 3 as the second argument the doll stops at
            // level 3 holding 30, the level-3 cardexp, although 100 - 10 - 20 would leave 70.
            doll.AddExperience(100, 3);
            Assert.Equal(new[] { 3, 30 }, new[] { doll.level, doll.exp });
            doll.level = 9;
            // As for players, a level with no row drops the added exp to 0.
            doll.AddExperience(5, 60);
            Assert.Equal(0, doll.exp);

            // Adds two rows, at LevelMax - 1 and LevelMax, needing 50 each. The 100 exp would
            // cover both, but the level stops at LevelMax.
            var root = ProgressionConfig();
            for (int level = DollInfo.LevelMax - 1; level <= DollInfo.LevelMax; level++)
                root.experienceInfos[level] = new ExperienceInfo { lev = level, mainexp = 50 };
            Config.Load(root);
            var capped = Player();
            capped.level = DollInfo.LevelMax - 1;
            capped.AddExperience(100);
            Assert.Equal(DollInfo.LevelMax, capped.level);
        }

        [Fact]
        public void DiamondGainsAreSystemSentAndSpendingTakesChargedFirst()
        {
            Config.Load(ProgressionConfig());
            var user = Player();

            // Recharge adds to charge_diamond, and the negative recharge leaves it at 30.
            user.Recharge(30);
            user.Recharge(-5);
            // Setting diamond directly puts whatever exceeds charge_diamond into
            // systemsend_diamond: 90 - 30 = 60.
            user.diamond = 90;
            Assert.Equal(new[] { 30, 60 }, new[] { user.charge_diamond, user.systemsend_diamond });
            // All 29 come out of the 30 charged diamonds.
            user.UseDiamond(29);
            Assert.Equal(new[] { 1, 60 }, new[] { user.charge_diamond, user.systemsend_diamond });
            // The 41 take the last 1 charged diamond and 40 of the 60 system-sent, leaving 0
            // charged, 20 system-sent and 20 overall.
            user.UseDiamond(41);
            Assert.Equal(new[] { 0, 20, 20 }, new[] { user.charge_diamond, user.systemsend_diamond, user.diamond });
        }

        [Fact]
        public void HolyBookLevelsUpUntilTheTopAndCapsItsPool()
        {
            Config.Load(ProgressionConfig());
            var doll = new DollInfo { card_id = 1 };

            // The first add returns false and leaves the pool at 10, under the 100 that level 0
            // needs.
            Assert.False(doll.AddHolyBookExp(7, 150));
            Assert.Equal(10, doll.holybookexp.count);
            // 10 + 190 = 200: level 0's 100 is spent, leaving 100 at level 1, short of its 200.
            Assert.True(doll.AddHolyBookExp(190, 100));
            Assert.Equal(new[] { 1, 100 }, new[] { doll.holybooklevel, doll.holybookexp.count });
            Assert.False(doll.IsHolyBookMaxLevel());
            // 100 + 1000 passes level 1's 200 and reaches level 2, the last row. The pool ends at
            // 300, level 2's readingvalue, instead of 900.
            Assert.True(doll.AddHolyBookExp(1000, 100));
            Assert.Equal(new[] { 2, 300 }, new[] { doll.holybooklevel, doll.holybookexp.count });
            Assert.True(doll.IsHolyBookMaxLevel());

            var other = new DollInfo { card_id = 1, holybooklevel = 1 };
            other.holybookexp.count = 150;
            // HolyBookLevelUp raises the level even though 150 is under level 1's 200, and it
            // empties the pool.
            other.HolyBookLevelUp();
            Assert.Equal(new[] { 2, 0 }, new[] { other.holybooklevel, other.holybookexp.count });
        }

        [Fact]
        public void PassiveSkillsAddToFlatOrPercentTotalsAndAreSwappedOnSave()
        {
            var monster = new MonsterInfo();
            // Going by the asserts, the string's second number picks the property (1 for hp, 2 for
            // both attacks here) and the third picks flat (0) or percent (1). The fourth is the
            // amount and the fifth becomes monster_staticId; a string with only four numbers, as
            // for id 3, is not stored.
            monster.AddPassvieSkill(1, "3,2,0,50,12");
            monster.AddPassvieSkill(2, "3,1,1,30,13");
            monster.AddPassvieSkill(3, "3,1,0,30");
            Assert.Equal(new[] { 50, 50, 0, 30 }, new[] { monster.passvie_develop.phyatk, monster.passvie_develop.magicatk, monster.passvie_develop.hp, monster.passvie_develop_percent.hp });
            Assert.False(monster.passvie_skill_map.ContainsKey(3));

            monster.passvie_skill_map[1].refresh_by_diamond = new DayItem { count = 4 };
            // Replacements are only pending, so the totals keep phyatk 50 until SaveReplace.
            // SaveReplace returns the saved string, swaps the totals to the new hp 70 and keeps
            // the slot's refresh_by_diamond count of 4.
            monster.AddReplacePassvieSkill(1, 5, 1, 0, 70, 14);
            monster.AddReplacePassvieSkill(2, 5, 4, 0, 10, 15);
            Assert.Equal(50, monster.passvie_develop.phyatk);
            Assert.Equal("5,1,0,70,14", monster.SaveReplace(1));
            Assert.Equal(new[] { 0, 0, 70 }, new[] { monster.passvie_develop.phyatk, monster.passvie_develop.magicatk, monster.passvie_develop.hp });
            Assert.Equal(14, monster.passvie_skill_map[1].monster_staticId);
            Assert.Equal(4, monster.passvie_skill_map[1].refresh_by_diamond.count);
            // Slot 2's pending replacement, with 4 as its property code, saves as an empty string.
            Assert.Equal("", monster.SaveReplace(2));

            monster.passvie_develop_percent.hp = 10;
            // Removing skill 2 leaves percent hp at 0, not 10 - 30.
            monster.RemovePassvieSkill(2);
            Assert.Equal(0, monster.passvie_develop_percent.hp);
        }

        [Fact]
        public void PassiveSlotsOpenByTheMonstersLevelBands()
        {
            var root = ProgressionConfig();
            // The slot bands are 10, 20, 30 and 40, and the asserts fit slot i opening at
            // openLevelList[i-1], with slot 0 always open. At level 25, slot 2 (band 20) is open
            // and slot 3 (band 30) is not, and id 5 is never added.
            root.monsters[7301] = new Monster { id = 7301, openLevelList = new List<int> { 10, 20, 30, 40 }, openlevel4 = 40 };
            Config.Load(root);
            var monster = new MonsterInfo { monsterid = 7301, level = 25 };
            for (int id = 0; id < 4; id++)
                monster.AddPassvieSkill(id);

            Assert.True(monster.IsHasPassvieSkill(2));
            Assert.False(monster.IsHasPassvieSkill(3));
            Assert.False(monster.IsHasPassvieSkill(5));
            monster.level = 5;
            Assert.True(monster.IsHasPassvieSkill(0));
            Assert.False(monster.IsHasPassvieSkill(1));
            // Once a parsed skill sits in slot 1 it counts, even though level 5 is below that
            // slot's band.
            monster.AddPassvieSkill(1, "1,1,0,5,9");
            Assert.True(monster.IsHasPassvieSkill(1));
            monster.level = 40;
            Assert.True(monster.IsHasPassvieSkill(3));
            // Monster id 7399 has no row, so even a filled slot 0 does not count.
            Assert.False(new MonsterInfo { monsterid = 7399, level = 40, passvie_skill_map = { [0] = new MonsterPassvieSkillInfo() } }.IsHasPassvieSkill(0));
        }

        [Fact]
        public void MonsterRowsFollowTheMonsterId()
        {
            var root = ProgressionConfig();
            for (int i = 0; i < 2; i++)
            {
                root.monsters[7301 + i] = new Monster { id = 7301 + i };
                root.monsterSkillCost[i] = new MonsterSkillCost { monster_id = 7301 + i, lev = 1 };
            }
            Config.Load(root);
            var monster = new MonsterInfo { monsterid = 7301, level = 1 };
            // monster and current_skill_cost follow monsterid, so changing the id below switches
            // both rows.
            Assert.Equal(new[] { 7301, 7301 }, new[] { monster.monster.id, monster.current_skill_cost.monster_id });

            monster.monsterid = 7302;
            Assert.Equal(new[] { 7302, 7302 }, new[] { monster.monster.id, monster.current_skill_cost.monster_id });
            // No talent row was added for 7302, so the lookup gives null.
            Assert.Null(RootData.GetMonsterTalent(7302));
        }

        [Fact]
        public void DevelopmentMergesPendingGrowthWithinTheLimitOfTheLevelBand()
        {
            var root = ProgressionConfig();
            // The limit rows are added with level 20 before level 10. SetDevelop(5) still uses the
            // level-10 band, and GetLimitDevelop(15) uses the level-20 one.
            root.monsterDevelopLimit.Add(new MonsterDevelopLimit { lev = 20, hp = 200, phy = 200, magic = 200, defPhy = 200, defMagic = 200, critValue = 200, critRes = 200 });
            root.monsterDevelopLimit.Add(new MonsterDevelopLimit { lev = 10, hp = 100, phy = 50, magic = 60, defPhy = 70, defMagic = 80, critValue = 90, critRes = 95 });
            Config.Load(root);
            var monster = new MonsterInfo();
            monster.develop = new PropValueSP { hp = 80, phyatk = -5, magicatk = 55, phydef = 75, magicdef = 10 };
            monster.next_develop = new PropValueSP { hp = 30, phyatk = 20, magicatk = 10, criticalvalue = 100, criticalres = 5, lifesteal = 7, energy = 4 };

            // Merges against the level-10 band. hp 80 + 30 = 110 is cut to 100, magicatk 55 + 10
            // to 60, phydef 75 to 70 with no pending growth, and criticalvalue 100 to 90. phyatk,
            // starting at -5, ends at 20 after +20, and lifesteal, given no limit here, keeps 7.
            // Pending growth is then cleared.
            monster.SetDevelop(5);

            var d = monster.develop;
            Assert.Equal(new[] { 100, 20, 60, 70, 10, 90, 5, 7 }, new[] { d.hp, d.phyatk, d.magicatk, d.phydef, d.magicdef, d.criticalvalue, d.criticalres, d.lifesteal });
            Assert.True(monster.next_develop.isZero());
            // isZero counts energy as well, so a lone energy value makes the growth non-zero.
            Assert.False(new PropValueSP { energy = 4 }.isZero());
            var growth = new PropValueSP();
            // Set maps the Phy and Magic draw types onto phyatk and magicatk.
            growth.Set(MonsterDevelopRandom.Type.Phy, 5);
            growth.Set(MonsterDevelopRandom.Type.Magic, 7);
            Assert.Equal((5, 7), (growth.phyatk, growth.magicatk));
            monster.passvie_develop.hp = 150;
            // The level-20 band's hp limit of 200 comes back without the 150 of passive hp taken
            // from it, and reading the limit leaves develop untouched.
            Assert.Equal(200, monster.GetLimitDevelop(15).hp);
            Assert.Equal(100, monster.develop.hp);
        }

        [Fact]
        public void SpecialSlotsAreDrawnByWeightAndOnlyFilledSlotsGiveBonuses()
        {
            var root = ProgressionConfig();
            // For BOSS artifacts, level 1 grants 100 health, level 2 unlocks special slot 1 and
            // level 3 unlocks special slot 2.
            root.artifacts.Add(new Artifact { nation = Nation.BOSS, level = 1, attrtype = ArtifactAttr.Health, param1 = 100 });
            root.artifacts.Add(new Artifact { nation = Nation.BOSS, level = 2, attrtype = ArtifactAttr.Special_Slot_1 });
            root.artifacts.Add(new Artifact { nation = Nation.BOSS, level = 3, attrtype = ArtifactAttr.Special_Slot_2 });
            // Slot rows 7401 to 7403 belong to slot 1 with weights 20, 50 and 30, and 7404 alone
            // is slot 2 with weight 10. Each row's Attack property carries its own id as param1,
            // so the asserts can tell them apart.
            int[] weights = { 20, 50, 30, 10 };
            for (int i = 0; i < 4; i++)
                root.artifactSpecialSlot[7401 + i] = new ArtifactSpecialSlot { id = 7401 + i, nation = Nation.BOSS, slot = i < 3 ? 1 : 2, weight = weights[i],
                    property = new dorraVan.ArtifactProperty { attrtype = ArtifactAttr.Attack, nation = Nation.BOSS, param1 = 7401 + i } };
            Config.Load(root);

            var data = RootData.GetArtifactData(Nation.BOSS);
            var slot1 = data.GetSpecial(ArtifactAttr.Special_Slot_1);
            Assert.Equal(100, slot1.total_weight);
            Assert.Equal(2, slot1.unlock_artifact_level);
            // Rolls 0 and 50 land on 7402, 60 on 7403, and 81 or anything past the total of 100 on
            // 7401. This fits bands of 0 to 50, 51 to 80 and above 80.
            Assert.Equal(new[] { 7402, 7402, 7403, 7401, 7401 }, new[] { slot1.GetNext(0).id, slot1.GetNext(50).id, slot1.GetNext(60).id, slot1.GetNext(81).id, slot1.GetNext(999).id });
            // The extra ids are left out of the draw, and the roll lands on 7402 in both cases.
            Assert.Equal(7402, slot1.GetNext(60, 7403, 7401).id);
            Assert.Equal(7402, slot1.GetNext(90, 7401, 0).id);
            Assert.Equal(7404, data.GetSpecial(ArtifactAttr.Special_Slot_2).GetNext(1).id);
            Assert.Null(data.GetSpecial(ArtifactAttr.Special_Slot_3));

            var artifact = new ArtifactInfo { nation = (int)Nation.BOSS, level = 2 };
            // Slot 2 is stored even at artifact level 2, while Attack and 10 write neither slot 1
            // nor slot 9. The next-slot setter fills next_special_slot9.
            artifact.SetSpecialSlot(ArtifactAttr.Special_Slot_2, 7404);
            artifact.SetSpecialSlot(ArtifactAttr.Attack, 7401);
            artifact.SetSpecialSlot(10, 7401);
            artifact.SetNextSpecialSlot(ArtifactAttr.Special_Slot_9, 7402);
            Assert.Equal(new[] { 0, 7404, 0, 7402 }, new[] { artifact.special_slot1, artifact.GetSpecialSlot(2), artifact.special_slot9, artifact.next_special_slot9 });
            Assert.Equal(7404, artifact.GetSpecialSlotInfo(ArtifactAttr.Special_Slot_2).id);
            // An empty slot gives the shared kNoneSpecialSlot instance rather than null.
            Assert.Same(ArtifactInfo.kNoneSpecialSlot, artifact.GetSpecialSlotInfo(1));
            Assert.Equal(7402, artifact.GetNextSpecialSlotInfo(9).id);
            // next_level is one above the current level and is held at max_level, which is 3, the
            // highest BOSS row.
            Assert.Equal(new[] { 3, 3, 3 }, new[] { artifact.next_level, artifact.max_level, new ArtifactInfo { nation = (int)Nation.BOSS, level = 3 }.next_level });

            var user = Player();
            // The second artifact has special_slot1 filled, but its level is 0.
            user.artifacts = new Dictionary<int, ArtifactInfo> { [1] = artifact, [2] = new ArtifactInfo { nation = (int)Nation.BOSS, special_slot1 = 7401 } };
            var props = user.GetArtifactProperty(new List<int>());
            // Only three properties come back: the level-1 Health row, the level-2 Special_Slot_1
            // row and the Attack property of slot row 7404. The filled slot of the level-0
            // artifact adds nothing, and the empty slot 1 of the first artifact adds no Attack.
            Assert.Equal(new[] { ArtifactAttr.Health, ArtifactAttr.Special_Slot_1, ArtifactAttr.Attack }, props.ConvertAll(p => p.attrtype));
            Assert.Equal(7404, props[2].param1);
        }

        [Fact]
        public void ArtifactRowsFollowTheNationAndTheBuffId()
        {
            var root = ProgressionConfig();
            for (int level = 1; level <= 2; level++)
                root.artifacts.Add(new Artifact { nation = Nation.BOSS, level = level });
            root.artifacts.Add(new Artifact { nation = Nation.WEI, level = 1 });
            root.artifact_buffs[7411] = new BuffInfo();
            Config.Load(root);
            var artifact = new ArtifactInfo { nation = (int)Nation.BOSS };
            // max_level counts the rows of the artifact's nation: two for BOSS, then one for WEI
            // once the nation changes.
            Assert.Equal(2, artifact.max_level);

            artifact.nation = (int)Nation.WEI;
            Assert.Equal(1, artifact.max_level);
            var property = new CalveZo.ArtifactProperty { param1 = 7411 };
            // artifact_buff is looked up by param1 in artifact_buffs, so 7411 finds a row and 7412
            // finds none.
            Assert.NotNull(property.artifact_buff);
            property.param1 = 7412;
            Assert.Null(property.artifact_buff);
        }

        [Fact]
        public void ArenaArtifactBonusesCountTheArenaFormation()
        {
            var root = ProgressionConfig();
            root.roles[7801] = new RoleInfo { id = 7801 };
            root.roleDescs[7801] = new RoleDesc { nation = Nation.BOSS };
            root.roleStarExtras.Add(new RoleStarExtra { id = 7801, star = 1 });
            root.artifacts.Add(new Artifact { nation = Nation.BOSS, level = 1, countreq = 1, attrtype = ArtifactAttr.Health, param1 = 100 });
            Config.Load(root);
            var user = Player();
            user.dolls[7801] = new DollInfo { card_id = 7801 };
            // The main form is all zeros and only the arena form holds 7801, a BOSS role. The
            // single property expected under the artifact's countreq of 1 therefore comes from the
            // arena formation.
            user.form = new FormInfo { slots = new List<int> { 0, 0, 0, 0, 0, 0 } };
            user.arena_info = new ArenaInfo { form = new FormInfo { slots = new List<int> { 7801, 0, 0, 0, 0, 0 } } };
            user.artifacts = new Dictionary<int, ArtifactInfo> { [1] = new ArtifactInfo { nation = (int)Nation.BOSS, level = 1 } };

            Assert.Single(user.GenerateArenaBattleData().artifact_properties);
        }

        [Fact]
        public void TalentsSumTheirLevelCostsAndCountOnlyFlatGrowth()
        {
            var root = ProgressionConfig();
            // Talent 7601's levels 1 and 2 cost 1 and 2, 7602 costs 3 and 7603 costs 4. used_point
            // sums every level up to each talent's current one: 1 + 2 + 3 + 4 = 10.
            root.talentGrow[1] = new TalentGrow { talentId = 7601, level = 1, pointCost = 1, attrvalue = 10 };
            root.talentGrow[2] = new TalentGrow { talentId = 7601, level = 2, pointCost = 2, attrvalue = 25 };
            root.talentGrow[3] = new TalentGrow { talentId = 7602, level = 1, pointCost = 3, attrvalue = 0.05f };
            root.talentGrow[4] = new TalentGrow { talentId = 7603, level = 1, pointCost = 4, attrvalue = 0.1f };
            root.talentTree[7601] = new TalentTree { id = 7601, floor = 7671, type = PropertyBuffType.Hp };
            root.talentTree[7602] = new TalentTree { id = 7602, floor = 7671, type = PropertyBuffType.Lifesteal };
            root.talentTree[7603] = new TalentTree { id = 7603, floor = 7672, type = PropertyBuffType.Phy, percent = 1 };
            Config.Load(root);
            var talent = new Talent();
            talent.Get(7601).level = 2;
            talent.Get(7602).level = 1;
            talent.Get(7603).level = 1;

            talent.Refresh();

            Assert.Equal(10, talent.used_point);
            // hp takes the level-2 value of 25, not 10 + 25, and lifesteal's 0.05 shows as 50.
            // 7603 is a percent talent, so its 0.1 adds no phyatk.
            Assert.Equal(new[] { 25, 50, 0 }, new[] { talent.prop.hp, talent.prop.lifesteal, talent.prop.phyatk });
            // Floor 7671 holds 7601 and 7602, giving 1 + 2 + 3 = 6, and a floor with no talents
            // gives -1.
            Assert.Equal(6, talent.GetUserPointByFloor(7671));
            Assert.Equal(-1, talent.GetUserPointByFloor(7679));
            // Read replaces the talents with the deserialized set and recomputes prop, so only
            // 7601 at level 1 remains.
            talent.Read(Wire.Written(new Talent { talent = { [7601] = new TalentInfo { level = 1 } } }));
            Assert.Equal(new[] { 10, 0 }, new[] { talent.prop.hp, talent.prop.lifesteal });
            // Reset clears the talents, the points and the totals.
            talent.Reset();
            Assert.Equal(new[] { 0, 0, 0 }, new[] { talent.used_point, talent.talent.Count, talent.prop.hp });
        }

        [Fact]
        public void ChaseChainFollowsFastestUnlockedFollowerAndNeverReusesASkill()
        {
            var root = ProgressionConfig();
            int[] speeds = { 10, 20, 30, 5 };
            for (int i = 0; i < 4; i++)
            {
                // 7701 and 7704 open with 7711, which knocks down, and 7702 and 7703 open with
                // 7721. 7702's chase 7712 needs a knock-down and knocks back, and 7703's second
                // chase 7713 needs a knock-back and knocks down again.
                root.roles[7701 + i] = new RoleInfo { id = 7701 + i, speed = speeds[i], skillAttack = i == 0 || i == 3 ? 7711 : 7721 };
                root.roleStarExtras.Add(new RoleStarExtra { id = 7701 + i, star = 1 });
            }
            root.roles[7702].skillChaseAttack = 7712;
            root.roles[7703].skillChaseAttack2 = 7713;
            root.skills[7711] = new RoleSkill { id = 7711, causeHitSta = BeHitState.BeHit_Down };
            root.skills[7721] = new RoleSkill { id = 7721, causeHitSta = BeHitState.BeHit_Null };
            root.skills[7712] = new RoleSkill { id = 7712, chaseReq = BeHitState.BeHit_Down, causeHitSta = BeHitState.BeHit_Back };
            root.skills[7713] = new RoleSkill { id = 7713, chaseReq = BeHitState.BeHit_Back, causeHitSta = BeHitState.BeHit_Down };
            Config.Load(root);
            var user = Player();
            for (int i = 0; i < 4; i++)
                user.dolls[7701 + i] = new DollInfo { card_id = 7701 + i, star = 1 };
            var slots = new List<int> { 7701, 7702, 7703, 0, 0, 0, 7704, 0, 0 };

            // Starting from 7711, 7702 chases the knock-down and 7703 chases the knock-back. The
            // next knock-down would need 7712 again, which is not reused, so the count is 2.
            Assert.Equal(2, user.GetDollChaseNum(7701, 7711, slots));
            Assert.Equal(2, user.GetFormChaseNum(new FormInfo { slots = slots }));
            // A list holding 7799, which has no doll or role row, gives no chase.
            Assert.Equal(0, user.GetDollChaseNum(7701, 7711, new List<int> { 7701, 7702, 7703, 0, 0, 7799 }));
            // Below ChaseSkill2Unlock stars, 7703's second chase is locked, so the chain ends
            // after 7702.
            user.dolls[7703].star = DollInfo.ChaseSkill2Unlock - 1;
            Assert.Equal(1, user.GetDollChaseNum(7701, 7711, slots));
        }
    }
}
