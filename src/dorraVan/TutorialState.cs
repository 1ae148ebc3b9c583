/*
 * Tutorial states: none 0, maintown 1, worldmap 2, battlestate 3, inbattle 4.
 */
namespace dorraVan
{
    public enum TutorialState
    {
        none,
        maintown,
        worldmap,
        battlestate,
        inbattle,
    }
}
