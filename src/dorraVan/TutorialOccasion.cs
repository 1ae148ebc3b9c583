/*
 * Tutorial occasions with values immediately 0, targetshow 1, followpre 2.
 */
namespace dorraVan
{
    public enum TutorialOccasion
    {
        immediately = 0,
        targetshow,
        followpre
    }
}
