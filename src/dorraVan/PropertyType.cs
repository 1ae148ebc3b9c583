/*
 * Property kinds kNone 0 to kReduce_damage 13; PropertyBuffType has the same values and adds
 * Energy at 14.
 */
namespace dorraVan
{
    public enum PropertyType
    {
        kNone,
        kHp,
        kPhy,
        kMagic,
        kPhy_def,
        kMagic_def,
        kCrit_value,
        kCrit_res,
        kSpeed,
        kPenetration,
        kBlock,
        kLifesteal,
        kAdd_damage,
        kReduce_damage,
    }
}
