/*
 * Buff property kinds None 0 to Energy 14; values 1 to 13 line up with PropertyType's kHp to
 * kReduce_damage.
 */
namespace dorraVan
{
    public enum PropertyBuffType
    {
        None,
        Hp,
        Phy,
        Magic,
        DefPhy,
        DefMagic,
        CritValue,
        CritRes,
        Speed,
        Penetration,
        Block,
        Lifesteal,
        AddDamage,
        ReduceDamage,
        Energy,
    }
}
