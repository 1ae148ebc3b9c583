/*
 * Computes enemy stats for any level by linear interpolation between level samples, and groups six
 * such samplers into a team. Callers add samples with Add and must call Sort once before
 * GetPropValue: Sort orders the list by level and also sets the min and max bounds that
 * GetPropValue tests first. AncientEnemyTeamData fills any sampler it is not given from RootData,
 * using the team's monster ids.
 */
using CalveZo;
using System.Collections.Generic;

namespace dorraVan
{
    public class AncientEnemyData
    {
        public int enemyid;
        public List<AncientEnemy> list = new List<AncientEnemy>();
        /// <summary>
        /// Both bounds start at the opposite extreme so the first sample seen in Sort sets them.
        /// Until Sort runs, every level is &lt;= min_level, and GetPropValue returns list[0].
        /// </summary>
        public int min_level = int.MaxValue;
        public int max_level = int.MinValue;

        public void Add(AncientEnemy d)
        {

            list.Add(d);
        }

        public void Sort()
        {
            list.Sort(delegate (AncientEnemy l, AncientEnemy r)
            {
                return l.level - r.level;
            });

            foreach (AncientEnemy p in list)
            {
                if (p.level > max_level)
                {
                    max_level = p.level;
                }
                if (p.level < min_level)
                {
                    min_level = p.level;
                }
            }
            
        }

        /// <summary>
        /// Levels at or below the lowest sample clamp to the first entry, and levels at or above
        /// the highest clamp to the last, copying that entry's stats and id. An empty list throws
        /// on the index. Any other level is interpolated between the two samples that surround it.
        /// </summary>
        public BattlePropertySP GetPropValue(int level)
        {
            if (level <= min_level)
            {
                AncientEnemy enemy = list[0];

                BattlePropertySP prop1 = new BattlePropertySP();
                prop1.Set(enemy);
                prop1.id = enemy.id;
                return prop1;
            }

            if (level >= max_level)
            {
                AncientEnemy enemy = list[list.Count-1];

                BattlePropertySP prop1 = new BattlePropertySP();
                prop1.Set(enemy);
                prop1.id = enemy.id;
                return prop1;
            }

            AncientEnemy l1 = null;
            AncientEnemy l2 = null;
            // Finds the first sample whose level reaches the target. After Sort, level lies
            // strictly between min and max, so a match always exists and the previous sample's
            // level is strictly lower, which keeps the divisor below from being zero.
            for (int i=1; i<list.Count; i++)
            {
                AncientEnemy enemy = list[i];
                if (level <= enemy.level)
                {
                    l1 = list[i - 1];
                    l2 = enemy;
                    break;
                }
            }

            BattlePropertySP prop = new BattlePropertySP();
            prop.Set(l1);

            // f is how far the level lies from l1 toward l2, and each stat is floored after
            // scaling. For example, samples at levels 10 and 20 with hp 1000 and 2000 give, at
            // level 13, f = 0.3 and hp = floor(1000 * 0.3 + 1000) = 1300.
            float f = (level - l1.level) * 1.0f / (l2.level - l1.level);
            prop.level = level;
            prop.hp = (int)System.Math.Floor((l2.hp - l1.hp) * f + l1.hp);
            prop.phy = (int)System.Math.Floor((l2.phy - l1.phy) * f + l1.phy);
            prop.magic = (int)System.Math.Floor((l2.magic - l1.magic) * f + l1.magic);
            prop.defPhy = (int)System.Math.Floor((l2.defPhy - l1.defPhy) * f + l1.defPhy);
            prop.defMagic = (int)System.Math.Floor((l2.defMagic - l1.defMagic) * f + l1.defMagic);
            prop.speed = (int)System.Math.Floor((l2.speed - l1.speed) * f + l1.speed);
            prop.critValue = (int)System.Math.Floor((l2.critValue - l1.critValue) * f + l1.critValue);
            prop.critRes = (int)System.Math.Floor((l2.critRes - l1.critRes) * f + l1.critRes);
            prop.penetration = (int)System.Math.Floor((l2.penetration - l1.penetration) * f + l1.penetration);
            prop.block = (int)System.Math.Floor((l2.block - l1.block) * f + l1.block);
            prop.lifesteal = (int)System.Math.Floor((l2.lifesteal - l1.lifesteal) * f + l1.lifesteal);
            prop.add_damage = 0;
            prop.reduce_damage = 0;

            // An interpolated result takes the upper sample's id.
            prop.id = l2.id;

            return prop;
        }
    }

    public class AncientEnemyTeamData
    {

        AncientEnemyTeam team_;
        AncientEnemyData enemy1_;
        AncientEnemyData enemy2_;
        AncientEnemyData enemy3_;
        AncientEnemyData enemy4_;
        AncientEnemyData enemy5_;
        AncientEnemyData enemy6_;

        public AncientEnemyTeamData(AncientEnemyTeam team, 
                                    AncientEnemyData enemy1,
                                    AncientEnemyData enemy2,
                                    AncientEnemyData enemy3,
                                    AncientEnemyData enemy4,
                                    AncientEnemyData enemy5,
                                    AncientEnemyData enemy6)
        {
            team_ = team;
            // A sampler passed in is used as given. A null argument falls back to a RootData
            // lookup by the matching monster id, which reads team, so team must be non-null
            // whenever any argument is null.
            enemy1_ = (enemy1 != null) ? enemy1 : RootData.GetAncientEnemyData(team.monster1);
            enemy2_ = (enemy2 != null) ? enemy2 : RootData.GetAncientEnemyData(team.monster2);
            enemy3_ = (enemy3 != null) ? enemy3 : RootData.GetAncientEnemyData(team.monster3);
            enemy4_ = (enemy4 != null) ? enemy4 : RootData.GetAncientEnemyData(team.monster4);
            enemy5_ = (enemy5 != null) ? enemy5 : RootData.GetAncientEnemyData(team.monster5);
            enemy6_ = (enemy6 != null) ? enemy6 : RootData.GetAncientEnemyData(team.monster6);
        }

        public AncientEnemyTeam team { get { return team_; } }
        public AncientEnemyData enemy1 { get { return enemy1_; } }
        public AncientEnemyData enemy2 { get { return enemy2_; } }
        public AncientEnemyData enemy3 { get { return enemy3_; } }
        public AncientEnemyData enemy4 { get { return enemy4_; } }
        public AncientEnemyData enemy5 { get { return enemy5_; } }
        public AncientEnemyData enemy6 { get { return enemy6_; } }
    }


    public class AncientRewardData
    {
        public int id;
        public List<AncientReward> list = new List<AncientReward>();

    }

}
