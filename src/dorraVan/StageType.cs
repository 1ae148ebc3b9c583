/*
 * Stage kinds with values Story 0, Arcade 1, Monster 2.
 */
namespace dorraVan
{
    public enum StageType
    {
        Story,
        Arcade,
        Monster
    }
}
