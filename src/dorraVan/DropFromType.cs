/*
 * Drop sources with values None 0, Plot 1, EveryDay 2, WorldBoss 3.
 */
namespace dorraVan
{
    public enum DropFromType
    {
        None,
        Plot,
        EveryDay,
        WorldBoss
    }
}
