/*
 * Traces hero stats and battle values from a small configuration: Root builds three heroes with
 * skills, passives, star extras, a relation and a tactical, and Player builds a user fielding 101
 * and 102. Most tests first load Root into the static Config, which is why the class shares the
 * "RootData" collection with the ban-word tests. The expected numbers follow one chain, from final
 * properties through CalculateBattleValue and the skill multiplier to battle_value, and the battle
 * data generated from a user must reproduce its value. The remaining tests pin PropValue,
 * CalculateBuff and BattleProperty arithmetic one stat at a time.
 */
using System.Collections.Generic;
using CalveZo;
using dorraVan;
using Xunit;

namespace Dalrilin.Tests
{
    [Collection("RootData")]
    public class BattlePowerTests
    {
        // 101: physical, a team hp passive and a self phy passive; 102: magic, chases 101's hit; 103: no skills.
        private static RootInfo Root()
        {
            var root = Config.Empty();
            // Convert of an EnemyInfo reads this parameter as the enemy's star, as the conversion
            // test checks with 3.
            root.client_parameters["EnemyStar"] = new Parameter { value = "3" };
            root.roles[101] = new RoleInfo { id = 101, hp = 1000, phy = 100, magic = 60, defPhy = 20, defMagic = 10, speed = 5,
                skillAttack = 11, skillPassive1 = 21, skillPassive2 = 22, skillPassive3 = 23 };
            root.roles[102] = new RoleInfo { id = 102, hp = 800, phy = 40, magic = 120, defPhy = 10, defMagic = 30, speed = 8,
                skillAttack = 13, skillChaseAttack = 12, skillPassive1 = 23, skillPassive2 = 23, skillPassive3 = 23 };
            root.roleDescs[101] = new RoleDesc { id = 101, job = RoleJob.Physics };
            root.roleDescs[102] = new RoleDesc { id = 102, job = RoleJob.Magic };
            root.roles[103] = new RoleInfo { id = 103, hp = 1000, phy = 100 };
            root.roleDescs[103] = new RoleDesc { id = 103, nation = Nation.WEI };
            root.roleStarExtras.Add(new RoleStarExtra { id = 103, star = 1 });
            root.roleStarExtras.Add(new RoleStarExtra { id = 101, star = 1 });
            // Star 5 extras count per level, so at level 10 this phyAtk 2 gives 101 the extra 20
            // phy under the 137 traced below.
            root.roleStarExtras.Add(new RoleStarExtra { id = 101, star = 5, hp = 10, phyAtk = 2 });
            root.roleStarExtras.Add(new RoleStarExtra { id = 102, star = 1 });
            root.roleStarExtras.Add(new RoleStarExtra { id = 102, star = 5, hp = 5 });
            root.skills[11] = new dorraVan.SkillInfo { id = 11, damagePhy = 600, damageMagic = 400, strrate = 0.5f, causeHitSta = BeHitState.BeHit_Down };
            root.skills[12] = new dorraVan.SkillInfo { id = 12, damagePhy = 200, strrate = 1f, chaseReq = BeHitState.BeHit_Down };
            root.skills[13] = new dorraVan.SkillInfo { id = 13, damageMagic = 500, strrate = 1f };
            root.passiveSkills[21] = new dorraVan.PassiveSkillInfo { id = 21, type = dorraVan.PassiveSkillInfo.Type.Property_Fix,
                property1 = PropertyBuffType.Phy, add_radio1 = 100, add_value1 = 5, strrate = 0.3f };
            root.passiveSkills[22] = new dorraVan.PassiveSkillInfo { id = 22, type = dorraVan.PassiveSkillInfo.Type.Team_PropFix,
                property1 = PropertyBuffType.Hp, add_radio1 = 100, strrate = 0.3f };
            // Passive 23 has no type and adds its 0.2 to the skill multiplier, while Property_Fix
            // 21 and Team_PropFix 22 add nothing. So 101's 1.7 is 1 + skill 11's 0.5 + 0.2.
            root.passiveSkills[23] = new dorraVan.PassiveSkillInfo { id = 23, strrate = 0.2f };
            // This Self relation between 101 and 102 shows up in the battle data's relation_list
            // under 102.
            root.roleRelations[1] = new RoleRelation { id = 1, relationType = RoleRelation.Type.Self, card1 = 101, card2 = 102, hp = 100 };
            // The Magic part adds 10 plus 2 per level, 16 at slot level 3, to 102's magic attack
            // (120 to 136), while physical 101's magic stays 60.
            root.tacticalBasics[1] = new TacticalBasics { type = TacticalBasics.Type.Magic, baseProperty = 10, GrowProperty = 2,
                type2 = TacticalBasics.Type.Health, baseProperty2 = 4 };
            return root;
        }

        private static UserInfo Player()
        {
            var user = new UserInfo { uid = 9, name = "p", level = 30, vip_level = 2, maindoll_id = 101 };
            user.dolls[101] = new DollInfo { card_id = 101, star = 5, level = 10 };
            user.dolls[102] = new DollInfo { card_id = 102, star = 5, level = 10 };
            // There are nine slot entries but count is 6, and count decides how many positions
            // enter the battle value, as the count 1 test shows.
            user.form = new FormInfo { slots = new List<int> { 101, 102, 0, 0, 0, 0, 0, 0, 0 }, reinforce = new List<int>(), count = 6 };
            user.tactical = new TacticalInfo { slot1 = new TacticalSlot { id = 1, level = 3 } };
            return user;
        }

        [Fact]
        public void PlayerBattleValueAndBattleDataAgreeAfterTheWire()
        {
            Config.Load(Root());
            var user = Wire.RoundTrip(Player());

            // 101: 1806 * 1.7 * (1 + 1/60) / 2 = 1560; 102: 1760 * 2.3 * (1 + 1/60) / 2 = 2057
            Assert.True(user.RefreshBattleValue());
            Assert.Equal(3617, user.battle_value);
            // A refresh that leaves battle_value as it was returns false.
            Assert.False(user.RefreshBattleValue());

            var data = Wire.RoundTrip(user.GenerateBattleData());
            Assert.Equal(new[] { 9, 30, 2, 101 }, new[] { data.usrid, data.level, data.vip, data.maindoll });
            Assert.Equal(3617, data.battle_value);
            // slot1 carries 102, the hero at form position 1, and slot2 is null where position 2
            // holds 0.
            Assert.Equal(102, data.slot1.card_id);
            Assert.Null(data.slot2);
            Assert.Null(data.horses);
            Assert.Equal(new List<int> { 1 }, data.relation_list[102]);
            // The value is doll 101's level, 10.
            Assert.Equal(10, data.exist_dolls[101]);
            Assert.False(data.RefreshBattleValue());
            Assert.Equal(3617, data.battle_value);
            // GetTotalHP sums the final hp values of 101 (1331) and 102 (1032).
            Assert.Equal(1331 + 1032, data.GetTotalHP());
        }

        [Fact]
        public void ArenaBattleValueTakesTheArenaFormsMonsterAndArtifacts()
        {
            var root = Root();
            // Both heroes are made WEI to match the artifact row; whatever the arena value comes
            // to, the arena battle data must refresh to the same number.
            root.roleDescs[101].nation = root.roleDescs[102].nation = Nation.WEI;
            root.artifacts.Add(new Artifact { nation = Nation.WEI, level = 1, countreq = 2, attrtype = dorraVan.ArtifactProperty.Attribute.Health, param1 = 100 });
            Config.Load(root);
            var user = Player();
            user.monsters[1] = new MonsterInfo { develop = new Dalrilin.Protocol.PropValueSP { hp = 1000 } };
            user.form.monster_id = 1;
            user.arena_info = new ArenaInfo { form = new FormInfo { slots = new List<int> { 102, 0, 0, 0, 0, 0 }, count = 6 } };
            user.artifacts = new Dictionary<int, ArtifactInfo> { [1] = new ArtifactInfo { nation = (int)Nation.WEI, level = 1 } };

            Assert.True(user.RefreshArenaBattleValue());
            Assert.False(user.GenerateArenaBattleData().RefreshBattleValue());
        }

        [Fact]
        public void TalentIndexAtTheTalentCountFallsBackToTheFirst()
        {
            var user = Player();
            user.talents[0] = new Talent();
            user.talent_idx = 1;
            // With one talent, index 1 equals the talent count and falls back to talents[0]; no
            // configuration is loaded for this.
            Assert.Same(user.talents[0], user.talent);
        }

        [Fact]
        public void FinalPropertyAppliesFlatSourcesThenPassivesThenPercentages()
        {
            Config.Load(Root());
            var user = Player();

            var p = user.GetFinalPropertyByOrder(0);
            Assert.Equal(1331, p.hp);
            // 137 is 101's 100 phy plus the star-5 extra 2 * 10, giving 120, then passive 21's 100
            // per mille of that 120 (12) and its flat 5.
            Assert.Equal(137, p.phyatk);
            Assert.Equal(60, p.magicatk);
            var q = user.GetFinalPropertyByOrder(1);
            Assert.Equal(1032, q.hp);
            Assert.Equal(136, q.magicatk);
            // Passive 21 acts only on 101, so 102 keeps its 40 phy.
            Assert.Equal(40, q.phyatk);
        }

        [Fact]
        public void FinalPropertyAddsAccessoryBonusesRelationsBookAndArtifactsOfTheHerosNation()
        {
            var root = Root();
            root.accessoryBasics[301] = new AccessoryBasics { id = 301, hp = 10, levGrow = new PropValue { hp = 5 } };
            root.accessoryStrength[301] = new AccessoryStrength { hp = 50 };
            root.accSmithingAddition[1] = new AccSmithingAddition { lev = 1, hp = 1 };
            root.accSmithingAddition[3] = new AccSmithingAddition { lev = 3, hp = 300 };
            root.accStrengthAddition[2] = new AccStrengthAddition { lev = 2, hp = 7 };
            root.holyBookAttributes[0] = new HolyBookAttributesInfo { holybooklevel = 0, hp = 100 };
            root.roleTitles[7] = new RoleTitle { id = 7, critValue = 3, critRes = 4, speed = 2, block = 6 };
            Config.Load(root);
            // GetFinalProperty takes relations and artifacts as arguments here, so only the rows
            // passed in count.
            var doll = new DollInfo { card_id = 103, star = 1, level = 1, title = 7 };
            doll.EquipAccessory(1, new Accessory { index = 1, accessory_id = 301, smithing = 3, strengthen = 2 });
            doll.EquipAccessory(2, new Accessory { index = 2, accessory_id = 301, smithing = 3, strengthen = 2 });
            var relations = new List<RoleRelation> {
                new RoleRelation { relationType = RoleRelation.Type.Accessory, card1 = 103, itemid = 301, phy = 100 },
                new RoleRelation { relationType = RoleRelation.Type.Equipment, card1 = 103, itemid = 301, hp = 1000 },
                new RoleRelation { relationType = RoleRelation.Type.Active, card1 = 103, hp = 1000 } };
            var artifacts = new List<CalveZo.ArtifactProperty> {
                new CalveZo.ArtifactProperty { nation = Nation.WEI, attrtype = dorraVan.ArtifactProperty.Attribute.Health_Percent, param1 = 1500 },
                new CalveZo.ArtifactProperty { nation = Nation.WEI, attrtype = dorraVan.ArtifactProperty.Attribute.Lifesteal, param1 = 505 },
                new CalveZo.ArtifactProperty { nation = Nation.WEI, attrtype = dorraVan.ArtifactProperty.Attribute.AddDamage, param1 = 5 },
                new CalveZo.ArtifactProperty { nation = Nation.SHU, attrtype = dorraVan.ArtifactProperty.Attribute.Health, param1 = 999 } };

            // The SHU artifact's 999 hp is not counted because 103 is WEI in Root.
            var p = doll.GetFinalProperty(1, null, relations, null, null, null, null, artifacts);

            // flat 1000 + 2 * 20 + smithing 300 + strength 7 = 1347; + 2 * 134 + book 134 + artifact 202
            Assert.Equal(1951, p.hp);
            // The Accessory relation's phy 100 is the only phy source here, and it adds 10 to
            // 103's 100.
            Assert.Equal(110, p.phyatk);
            // Artifact param1 505 gives lifesteal 50, while param1 5 gives add_damage 50, so the
            // two are read on different scales.
            Assert.Equal(50, p.lifesteal);
            Assert.Equal(50, p.add_damage);
            // The title's crit, crit resistance, speed and block come through unchanged.
            Assert.Equal(new[] { 3, 4, 2, 6 }, new[] { p.criticalvalue, p.criticalres, p.speed, p.block });
        }

        [Fact]
        public void PropValueScalesPerMilleTruncatingAndCopiesTheRatioStats()
        {
            var grow = new PropValue { hp = 2000, phyatk = 15, magicdef = 40, speed = 40, lifesteal = 30 };
            var rate = new PropValue { hp = 150, phyatk = 500, magicdef = 250, speed = 500, lifesteal = 7, add_damage = 8, reduce_damage = 9, energy = 2 };

            var scaled = new PropValue(grow, rate);
            // Each scaled stat is grow * rate / 1000, truncated: 2000 * 150 gives 300, and 15 *
            // 500 gives 7.5, so 7. Speed comes out 0 despite 40 and 500. Lifesteal, add_damage,
            // reduce_damage and energy are rate's own values.
            Assert.Equal(new[] { 300, 7, 10, 0, 7, 8, 9, 2 }, new[] { scaled.hp, scaled.phyatk, scaled.magicdef, scaled.speed,
                scaled.lifesteal, scaled.add_damage, scaled.reduce_damage, scaled.energy });

            var related = new PropValue(grow, new RoleRelation { speed = 500, lifesteal = 5000 });
            // With a relation, speed scales per mille (40 * 500 / 1000 = 20) but lifesteal per ten
            // thousand (30 * 5000 / 10000 = 15).
            Assert.Equal(new[] { 20, 15 }, new[] { related.speed, related.lifesteal });

            var half = new PropValue { hp = 15, phyatk = -15 } * 0.5f;
            // Scaling truncates toward zero: 7.5 gives 7 and -7.5 gives -7.
            Assert.Equal(7, half.hp);
            Assert.Equal(-7, half.phyatk);

            var a = new PropValue { hp = 1, phyatk = 2, magicatk = 3, phydef = 4, magicdef = 5, criticalvalue = 6, criticalres = 7, speed = 8,
                penetration = 9, block = 10, lifesteal = 11, add_damage = 12, reduce_damage = 13, energy = 14 };
            var sum = a + a * 10;
            // All 14 stats take part in + and *, so each sum is 11 times its stat in a.
            Assert.Equal(new[] { 11, 22, 33, 44, 55, 66, 77, 88, 99, 110, 121, 132, 143, 154 }, new[] { sum.hp, sum.phyatk, sum.magicatk,
                sum.phydef, sum.magicdef, sum.criticalvalue, sum.criticalres, sum.speed, sum.penetration, sum.block, sum.lifesteal,
                sum.add_damage, sum.reduce_damage, sum.energy });
        }

        [Fact]
        public void RefreshBattleValueCountsOnlyTheOpenPositions()
        {
            Config.Load(Root());
            var user = Player();
            user.form.count = 1;

            Assert.True(user.RefreshBattleValue());
            // With count 1 only 101 counts, and its share is the same 1560 it has in the full
            // form.
            Assert.Equal(1560, user.battle_value);
        }

        [Fact]
        public void SkillMultiplierLeavesOutPropertyFixPassivesAndRisesWithEnergy()
        {
            var root = Root();
            root.roles[101].skillPowerAttack = 14;
            root.skills[14] = new dorraVan.SkillInfo { id = 14, damagePhy = 1000, strrate = 1f };
            Config.Load(root);
            var doll = Player().dolls[101];

            // 101 now has power attack 14, giving 1 + skill 11's 0.5 + skill 14's 1 + passive 23's
            // 0.2.
            Assert.Equal(1f + 0.5f + 1f + 0.2f, doll.GetSkillMultiplier(new PropValue()), 4);
            // Energy 4 raises only the power attack's term, from 1 to 1.04.
            Assert.Equal(1f + 0.5f + 1.04f + 0.2f, doll.GetSkillMultiplier(new PropValue { energy = 4 }), 4);
        }

        [Fact]
        public void BattleValueWeighsAttackByJob()
        {
            var prop = new PropValue { hp = 1000, phyatk = 100, magicatk = 60, phydef = 10, magicdef = 10, criticalvalue = 4, criticalres = 4,
                penetration = 8, block = 0, speed = 1 };
            // 500 + atk * 6.5 + 100 + 30 + 30 + 20
            Assert.Equal(1330, RootData.CalculateBattleValue(RoleJob.Physics, prop));
            // Magic weighs magicatk 60 instead, so the attack term is 390.
            Assert.Equal(1070, RootData.CalculateBattleValue(RoleJob.Magic, prop));
            // With no job the attack term uses the mean of 100 and 60: 80 * 6.5 = 520.
            Assert.Equal(1200, RootData.CalculateBattleValue(RoleJob.None, prop));

            // Lifesteal 1000 and add_damage 100 together raise the attack term by 25%, and
            // reduce_damage 200 raises phydef's 100 * 5 by 20%. The total 1412.5 truncates to
            // 1412.
            var bonus = new PropValue { phyatk = 100, phydef = 100, lifesteal = 1000, add_damage = 100, reduce_damage = 200 };
            // 100 * 6.5 * (1 + 0.15 + 0.1) + 100 * 5 * 1.2
            Assert.Equal(1412, RootData.CalculateBattleValue(RoleJob.Physics, bonus));
        }

        [Fact]
        public void BuffSetsOnlyItsOwnStatFromPerMilleAndFlatParts()
        {
            var grow = new PropValue { hp = 2000, magicatk = 300, lifesteal = 400, add_damage = 50 };

            var hp = RootData.CalculateBuff(grow, PropertyBuffType.Hp, 150, 50);
            // Hp is 2000 * 150 / 1000 + 50 = 350, and every other stat stays 0.
            Assert.Equal(350, hp.hp);
            Assert.Equal(0, hp.magicatk);
            Assert.Equal(40, RootData.CalculateBuff(grow, PropertyBuffType.Magic, 100, 10).magicatk);
            // 400 * 500 / 1000 + 20 = 220.
            Assert.Equal(220, RootData.CalculateBuff(grow, PropertyBuffType.Lifesteal, 500, 20).lifesteal);
            // AddDamage gives 0 even with grow 50, and None gives 0 for hp.
            Assert.Equal(0, RootData.CalculateBuff(grow, PropertyBuffType.AddDamage, 500, 20).add_damage);
            Assert.Equal(0, RootData.CalculateBuff(grow, PropertyBuffType.None, 500, 20).hp);
        }

        [Fact]
        public void ConvertedHeroesKeepEveryStatAndTheSumClampsAtZero()
        {
            Config.Load(Root());
            var info = new RoleInfo { id = 5, name = "a", level = 7, hp = 900, phy = 11, magic = 12, defPhy = 13, defMagic = 14, speed = 15,
                critRes = 16, critValue = 17, penetration = 18, block = 19, lifesteal = 20, add_damage = 21, reduce_damage = 22,
                skillAttack = 31, skillPowerAttack = 32, skillChaseAttack = 33, skillChaseAttack2 = 34, starskill = 35 };

            var hero = BattleProperty.Convert(info, 4, 6, 2);
            // current_hp starts equal to hp, and star, monster and nation come from the three
            // extra arguments.
            Assert.Equal(new long[] { 900, 900, 11, 12, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22 }, Stats(hero));
            Assert.Equal(new[] { 4, 6, 2, 31, 32, 33, 34, 35 }, new[] { hero.star, hero.monster, hero.nation, hero.skillAttack1,
                hero.skillPowerAttack1, hero.skillChaseAttack1, hero.skillChaseAttack2, hero.starskill });

            var enemy = BattleProperty.Convert(new EnemyInfo { lev = 9, hp = 50, critRes = 3, critValue = 4 });
            // An enemy's star is Root's EnemyStar parameter, and its level is lev.
            Assert.Equal(3, enemy.star);
            Assert.Equal(9, enemy.level);
            Assert.Equal(new long[] { 50, 50, 0, 0, 0, 0, 0, 3, 4, 0, 0, 0, 0, 0 }, Stats(enemy));

            var sp = new BattlePropertySP();
            sp.Set(new TowerMonster { level = 2, hp = 70, phy = 1, magic = 2, critRes = 5, critValue = 6, skillAttack = 41, skillPowerAttack = 42 });
            var tower = BattleProperty.Convert(sp);
            Assert.Equal(new long[] { 70, 70, 1, 2, 0, 0, 0, 5, 6, 0, 0, 0, 0, 0 }, Stats(tower));
            Assert.Equal(41, tower.skillAttack1);
            Assert.Equal(42, tower.skillPowerAttack1);

            var skill = new MonsterSkill { phy = 100, critRes = 1, critValue = 2, skillPowerAttack1 = 51,
                levGrow = new PropValue { phyatk = 5, criticalres = 3, criticalvalue = 4 } };
            var monster = BattleProperty.Convert(new Monster { id = 60 }, 10, skill);
            // A monster's stats are the skill's plus levGrow times level 10: phy 100 + 5 * 10 =
            // 150, critRes 1 + 3 * 10 = 31, critValue 2 + 4 * 10 = 42. Hp and current_hp are 1.
            Assert.Equal(new long[] { 1, 1, 150, 0, 0, 0, 0, 31, 42, 0, 0, 0, 0, 0 }, Stats(monster));
            // The skill's skillPowerAttack1 lands in the monster's skillAttack1.
            Assert.Equal(51, monster.skillAttack1);

            var weak = new BattleProperty { id = 8, hp = 100, phy = -500, magic = 5, energy = 2 };
            var sum = hero + weak;
            // The sum keeps the left side's id and skills.
            Assert.Equal(5, sum.id);
            Assert.Equal(31, sum.skillAttack1);
            // Stats add, but phy 11 - 500 clamps to 0, while magic is 12 + 5 and hp 900 + 100.
            Assert.Equal(new long[] { 1000, 1000, 0, 17, 13, 14, 15, 16, 17, 18, 19, 20, 21, 22 }, Stats(sum));
            Assert.Equal(2, sum.energy);
        }

        /// <summary>
        /// Lists the 14 compared stats in a fixed order, with current_hp second, so the expected
        /// arrays line up by position.
        /// </summary>
        private static long[] Stats(BattleProperty b)
        {
            return new long[] { b.hp, b.current_hp, b.phy, b.magic, b.defPhy, b.defMagic, b.speed, b.critRes, b.critValue,
                b.penetration, b.block, b.lifesteal, b.add_damage, b.reduce_damage };
        }
    }
}
