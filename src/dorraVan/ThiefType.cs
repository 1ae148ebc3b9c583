/*
 * Thief kinds valued 0 to 3: moneygoblin, diamondgoblin, gemgoblin, pillgoblin.
 */
namespace dorraVan
{
    public enum ThiefType
    {
        moneygoblin,
        diamondgoblin,
        gemgoblin,
        pillgoblin
    }
}
