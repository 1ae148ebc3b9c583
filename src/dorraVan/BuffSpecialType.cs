/*
 * Special buff kinds numbered 0 to 17 in declared order, AtkRestoreEnergy 0 to AddEnergy 17; plain
 * sequential values, unlike BuffType's bit values.
 */
namespace dorraVan
{
    public enum BuffSpecialType
    {
        AtkRestoreEnergy,
        KillRestoreEnergy,
        BattleBeginEnergy,
        ReduceEnergy,
        ReduceHurt,
        AddLimit,
        Heal,
        Damage,
        Fire_Flag,
        Poison_Flag,
        Weak_Falg,
        Add_Damage_Rate,
        Add_Stun_Rate,
        Cur_HP_Hurt_Rate,
        Die_Out,
        Per_HP_Rate,
        Resist_Count,
        AddEnergy
    }
}
