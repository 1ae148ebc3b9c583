/*
 * Activity cost kinds numbered from 1: Diamond 1, Stamina 2, Max 3.
 */
namespace CalveZo
{
    public enum ActivityCostType
    {
        Diamond = 1,
        Stamina,
        Max
    }
}
