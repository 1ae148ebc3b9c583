/*
 * Win results with values Draw 0, Team1 1, Team2 2.
 */
namespace dorraVan
{
    public enum WinType
    {
        Draw,
        Team1,
        Team2,
    }
}
