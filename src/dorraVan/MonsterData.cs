using System;
using System.Collections.Generic;

namespace dorraVan
{
    public class MonsterData
    {
        public int id;
        public Monster monster_base;
        public MonsterSkill monster_skill;
        public Dictionary<int, MonsterSkillCost> skill_cost = new Dictionary<int, MonsterSkillCost>();
        public int skill_max_level;

        public MonsterSkillCost GetMonsterSkillCost(int level)
        {
            // A level above the last configured one gets the top level's cost; a missing level gives null.
            if (level > skill_max_level)
            {
                level = skill_max_level;
            }
            MonsterSkillCost cost = null;
            skill_cost.TryGetValue(level, out cost);
            return cost;
        }
    }
}
