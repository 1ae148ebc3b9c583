/*
 * Buff timing points valued 0 to 5 in declared order, BeginTurn through BeginBattle.
 */
namespace dorraVan
{
    public enum BuffTime
    {
        BeginTurn,
        BeginAction,
        EndAction,
        EndTurn,
        Immediate,
        BeginBattle
    }
}
