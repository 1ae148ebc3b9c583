/*
 * Buff categories with values FixBuff 0, Debuff 1, Buff 2.
 */
namespace dorraVan
{
    public enum BuffStatus
    {
        FixBuff,
        Debuff,
        Buff
    }
}
