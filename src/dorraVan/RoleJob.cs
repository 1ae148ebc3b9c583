/*
 * Role jobs with values None 0, Physics 1, Magic 2.
 */
namespace dorraVan
{
    public enum RoleJob
    {
        None,
        Physics,
        Magic,
    }
}
