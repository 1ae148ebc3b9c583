/*
 * Stage difficulty values StageEasy 0 and StageHard 1.
 */
namespace dorraVan
{
    public enum StageDiff
    {
        StageEasy,
        StageHard
    }
}
