/*
 * Talent kinds with values phy 0, magic 1, assist 2.
 */
namespace dorraVan
{
    public enum TalentType
    {
        phy,
        magic,
        assist
    }
}
