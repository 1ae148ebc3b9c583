/*
 * Buff effects as 64-bit values: bits 0 to 13 act as separate flags that add up to composite
 * effects, while values from bit 14 upward are a count N shifted left by 14 and share bits with
 * each other. Several names are aliases of one value, so ToString may give either name.
 */
using System;
namespace dorraVan
{
    public enum BuffType : Int64
    {
        Null = 0L,
        Damage = 1L << 0,
        Restore = 1L << 1,
        Cannot_Do_NormalAttack = 1L << 2,
        Cannot_Do_Combo = 1L << 3,
        Cannot_Do_PowerSkill = 1L << 4,
        Property_Fix = 1L << 5,
        Revive = 1L << 6,
        /// <summary>
        /// Fire and Poison both equal Damage (1), so they cannot be told apart by value.
        /// </summary>
        Fire = 1L << 0,
        Poison = 1L << 0,
        /// <summary>
        /// Sums of distinct single bits act like a bitwise OR: Freezed is 4 + 8 + 16 + 1 = 29.
        /// </summary>
        Freezed = Cannot_Do_NormalAttack + Cannot_Do_Combo + Cannot_Do_PowerSkill + Damage,
        Frostbite = Property_Fix + Damage,
        Stun = Cannot_Do_NormalAttack + Cannot_Do_Combo + Cannot_Do_PowerSkill,
        Silence = 1L << 4,
        Heal = 1L << 1,
        Rebirth = Revive + Restore,
        PropFix = 1L << 5,

        /// <summary>
        /// Immunity bits 7 to 13 pair with the restriction bits; Immune_Stun is 256 + 512 + 1024 =
        /// 1792.
        /// </summary>
        ImmunePower = 1L << 7,
        Immune_Cannot_Do_NormalAttack = 1L << 8,
        Immune_Cannot_Do_Combo = 1L << 9,
        Immune_Cannot_Do_PowerSkill = 1L << 10,
        Immune_Stun = Immune_Cannot_Do_NormalAttack +
                      Immune_Cannot_Do_Combo + Immune_Cannot_Do_PowerSkill,
        Immune_Silence = Immune_Cannot_Do_PowerSkill,
        Immune_Sundering_Strike = 1L << 11,
        Immune_Damage_Rate = 1L << 12,
        Immune_Die_Out = 1L << 13,
        Immune_Rate_Hurt = Immune_Damage_Rate + Immune_Sundering_Strike + Immune_Die_Out,

        /// <summary>
        /// From here values are N &lt;&lt; 14 for N = 1 to 22, so Kill_RestoreEnergy (3 &lt;&lt;
        /// 14) holds the bits of both LifeSteal and EnergyRestore, and a HasFlag test for LifeSteal
        /// is also true for it.
        /// </summary>
        LifeSteal = 1L << 14,
        EnergyRestore = 1L << 15,
        Kill_RestoreEnergy = 3L << 14,//!< 击杀恢复怒气
        Battle_Begin_EnergyRestore = 1L << 16,//!< 战斗开始恢复怒气
        ReduceEnergy = 5L << 14,//!< 减少怒气
        AtkReduceHurt = 6L << 14,//!< 攻击后衰减
        PropFix_BloodReduce = 7L << 14,//!< 属性改变 & 持续掉血
        Restore_Rate = 1L << 17,//!< 回复倍率
        Damage_Rate = 9L << 14,//!< 伤害倍率   
        /// <summary>
        /// &lt;&lt; binds tighter than |, so this is (2 &lt;&lt; 14) | (8 &lt;&lt; 14) = 10
        /// &lt;&lt; 14, the slot between Damage_Rate and Atk_Weak_Add_Damage.
        /// </summary>
        Atk_Fire_Add_Damage = 1L << 15 | Restore_Rate,//!< 目标为燃烧状态额外伤害
        Atk_Weak_Add_Damage = 11L << 14,//!< 目标为虚弱额外伤害
        Atk_Silence_Add_Damage = 12L << 14,
        Atk_CannotCombo_Add_Damge = 13L << 14,//!< 目标为无连击额外伤害
        Poison_Shield = 14L << 14,
        Global_PropFix = 15L << 14,
        Add_Buff_Rate = 16L << 14,
        Sundering_Strike = 17L << 14,
        Die_Out = 18L << 14,
        Cur_Hp_Damage_Rate = 19L << 14,
        Remove_DeBuff = 20L << 14,
        Remove_Buff = 21L << 14,
        Taunt = 22L << 14,
        /// <summary>
        /// Taunt | 1 is (22 &lt;&lt; 14) + 1, so this value also carries the Damage bit.
        /// </summary>
        Add_Energy = Taunt | 1L
    }
}
