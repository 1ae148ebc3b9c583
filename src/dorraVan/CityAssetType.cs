/*
 * City asset kinds valued 0 to 5 in declared order, Gold through HorseGold.
 */
namespace dorraVan
{
    public enum CityAssetType
    {
        Gold,
        Spell,
        Dan,
        Box,
        Diamond,
        HorseGold
    }
}
