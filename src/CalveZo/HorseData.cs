/*
 * Wraps a mount's static table rows (horse, grow, quality, experience, dragon) and derives stats
 * from them. GetPropValue turns the level-1 grow row into stats at any level by compounding
 * per-level growth factors. Those factors are built on demand and kept in horse_grow_param so
 * later calls reuse them. combine_cost_info and skill_info look up RootData lazily and keep the
 * result. The two battle-value properties pass GetPropValue output at level 1 or at maxlevel to
 * RootData.CalculateBattleValue and scale the result by a skill multiplier.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Thrift.Protocol;

namespace CalveZo
{
    /// <summary>
    /// 坐骑静态数据类
    /// </summary>
    public class HorseData
    {
        /// <summary>
        /// 坐骑成长参数
        /// </summary>
        public class GrowParam
        {
            /// <summary>
            /// 重载，计算每级属性增长系数
            /// </summary>
            public static GrowParam operator *(GrowParam l, dorraVan.HorseGrow r)
            {
                // Each stat factor is the left factor times (1 + grow / 10000), so grow values are
                // in ten-thousandths: grow_hp 500 turns 1.0 into 1.05 and 1.05 into 1.1025. The
                // left operand is not changed; a new instance is returned.
                GrowParam param = new GrowParam();
                param.hp = l.hp * (1f + r.grow_hp / 10000f);
                param.phy = l.phy * (1f + r.grow_phy / 10000f);
                param.magic = l.magic * (1f + r.grow_magic / 10000f);
                param.def_phy = l.def_phy * (1f + r.grow_defPhy / 10000f);
                param.def_magic = l.def_magic * (1f + r.grow_defMagic / 10000f);
                param.crit_value = l.crit_value * (1f + r.grow_critValue / 10000f);
                param.crit_res = l.crit_res * (1f + r.grow_critRes / 10000f);
                return param;
            }
            /// <summary>
            /// Every factor starts at 1, which is the level-1 entry that GetPropValue keeps at
            /// index 0.
            /// </summary>
            public float hp = 1f;
            public float phy = 1f;
            public float magic = 1f;
            public float def_phy = 1f;
            public float def_magic = 1f;
            public float crit_value = 1f;
            public float crit_res = 1f;
        }

        /// <summary>
        /// 合成消耗信息
        /// </summary>
        dorraVan.CostInfo combine_cost_info_ = null;
        /// <summary>
        /// 坐骑静态数据
        /// </summary>
        public dorraVan.Horse horse;
        /// <summary>
        /// 坐骑升级，1级属性
        /// </summary>
        public dorraVan.HorseGrow horse_grow;
        /// <summary>
        /// 一条龙属性增长参数，从一级开始往上每级都要计算一次。避免运行时重复计算，缓存起来。
        /// </summary>
        public List<GrowParam> horse_grow_param = null;
        /// <summary>
        /// 坐骑升级经验数据表
        /// </summary>
        public List<dorraVan.HorseExperience> horse_experience = null;
        /// <summary>
        /// 坐骑品质信息
        /// </summary>
        public dorraVan.HorseQuality horse_quality;
        /// <summary>
        /// 坐骑一条龙数据
        /// </summary>
        public List<dorraVan.HorseDragon> horse_dragon;
        /// <summary>
        /// 技能数据
        /// </summary>
        private dorraVan.SkillInfo _skill_info = null;
        /// <summary>
        /// These are written by the battle-value getters, which recompute on every read, so they
        /// hold only the last result.
        /// </summary>
        private long max_battle_value_ = -1L;
        private long min_battle_value_ = -1L;
        /// <summary>
        /// ID
        /// </summary>
        public int id
        {
            get { return horse.id; }
        }
        /// <summary>
        /// 名称
        /// </summary>
        public string name
        {
            get { return horse.name; }
        }
        /// <summary>
        /// 品质
        /// </summary>
        public dorraVan.Horse.Quality quality
        {
            get { return horse.quality; }
        }
        /// <summary>
        /// 技能
        /// </summary>
        public int skill
        {
            get { return horse.skill; }
        }
        /// <summary>
        /// 图标
        /// </summary>
        public string icon
        {
            get { return horse.icon; }
        }
        /// <summary>
        /// 模型
        /// </summary>
        public string model
        {
            get { return horse.model; }
        }
        /// <summary>
        /// 体重，数值越大越慢
        /// </summary>
        public int weight
        {
            get { return horse.weight; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string desc
        {
            get { return horse.desc; }
        }
        /// <summary>
        /// 当前品质下可以升到多少级
        /// </summary>
        public int maxlevel
        {
            // Reads the level of the last horse_experience row. The list must be loaded and
            // non-empty, or indexing throws.
            get { return horse_experience[horse_experience.Count - 1].level; }
        }
        /// <summary>
        /// 当前品质下的一级升级经验
        /// </summary>
        public int base_experience
        {
            get { return horse_quality.experience; }
        }
        /// <summary>
        /// 当前品质下升级经验的加乘系数
        /// </summary>
        public float base_exparam
        {
            get { return horse_quality.exparam; }
        }
        /// <summary>
        /// 计算指定等级下的坐骑属性加成
        /// </summary>
        /// <param name="level">要计算的等级，计算的是坐骑本身属性加成，不计算玩家强化坐骑出来的属性</param>
        public dorraVan.PropValue GetPropValue(int level)
        {
            GrowParam param_info = null;
            int index = level - 1;  //计算的是指定等级的增长系数，为了要算的下2级的数值，需要计算到第3个数才行。
            // The cache is created with one all-1 entry for level 1. Because index is level - 1,
            // level must be at least 1; 0 or below gives a negative index.
            if (horse_grow_param == null)
            {
                horse_grow_param = new List<GrowParam> { new GrowParam() };
            }
            // Extends the cache one level at a time, each entry being the previous one times
            // horse_grow, so entry n holds (1 + grow/10000)^n. Example: grow_hp 5000 and level 3
            // need entries 0 to 2 with hp factors 1, 1.5 and 2.25. With horse_grow.hp 100, the
            // result hp is (int)(100 * 2.25) = 225.
            while (index >= horse_grow_param.Count)
            {
                GrowParam l = horse_grow_param[horse_grow_param.Count - 1];
                GrowParam curr = l * horse_grow;
                horse_grow_param.Add(curr);
            }
            param_info = horse_grow_param[index];

            // Each stat is the level-1 value from horse_grow times its factor, truncated toward
            // zero by the int cast.
            return new dorraVan.PropValue
            {
                hp = (int)(horse_grow.hp * param_info.hp),
                phyatk = (int)(horse_grow.phy * param_info.phy),
                magicatk = (int)(horse_grow.magic * param_info.magic),
                phydef = (int)(horse_grow.defPhy * param_info.def_phy),
                magicdef = (int)(horse_grow.defMagic * param_info.def_magic),
                criticalvalue = (int)(horse_grow.critValue * param_info.crit_value),
                criticalres = (int)(horse_grow.critRes * param_info.crit_res)
            };
        }
        /// <summary>
        /// 合成消耗信息
        /// </summary>
        public dorraVan.CostInfo combine_cost_info
        {
            get
            {
                // A combine id of 0 means no cost info. Otherwise the lookup result is kept, and a
                // null result is looked up again on the next read.
                if (horse.combine == 0) { return null; }
                if (combine_cost_info_ == null)
                {
                    combine_cost_info_ = dorraVan.RootData.GetCostInfo(horse.combine);
                }
                return combine_cost_info_;
            }
        }
        /// <summary>
        /// 技能数据
        /// </summary>
        public dorraVan.SkillInfo skill_info
        {
            get
            {
                // A skill id of 0 yields null. Otherwise the first non-null lookup is kept for
                // later reads.
                if (horse.skill == 0) { return null; }
                if (_skill_info == null)
                {
                    _skill_info = dorraVan.RootData.GetSkillInfo(horse.skill);
                }
                return _skill_info;
            }
        }
        /// <summary>
        /// 坐骑满级时的战斗值
        /// </summary>
        public long max_battle_value
        {
            get
            {
                // Full level value: the stats at maxlevel scaled by (1 + skill multiplier), using
                // the last dragon entry's skill level; no multiplier when horse_dragon is empty.
                max_battle_value_ = dorraVan.RootData.CalculateBattleValue(dorraVan.RoleJob.None, GetPropValue(maxlevel));
                if (horse_dragon.Count == 0) { return max_battle_value_; }
                SkillInfo skill = new SkillInfo(skill_info, horse_dragon[horse_dragon.Count - 1].skilllevel);
                // Example: a base value of 1000 with a multiplier of 0.2 gives (long)(1000 * 1.2)
                // = 1200.
                max_battle_value_ = (long)(max_battle_value_ * (1 + dorraVan.RootData.CalculateSkillMultiplier(skill)));
                return max_battle_value_;
            }
        }
        /// <summary>
        /// 坐骑初始战斗值
        /// </summary>
        public long min_battle_value
        {
            get
            {
                // Unlike max_battle_value, this always applies the skill multiplier, at skill
                // level 1, without looking at horse_dragon.
                min_battle_value_ = dorraVan.RootData.CalculateBattleValue(dorraVan.RoleJob.None, GetPropValue(1));
                SkillInfo skill = new SkillInfo(skill_info, 1);
                min_battle_value_ = (long)(min_battle_value_ * (1 + dorraVan.RootData.CalculateSkillMultiplier(skill)));
                return min_battle_value_;
            }
        }
    }
}
