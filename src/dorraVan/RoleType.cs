/*
 * Role kinds valued in declared order, None 0 through Assist 6.
 */
namespace dorraVan
{
    public enum RoleType
    {
        None,
        Physics_Defend,
        Magic_Defend,
        Physics_Combat,
        Physics_LongRange,
        Magic_LongRange,
        Assist
    }
}
