/*
 * Attack range kinds valued 0 to 5 in declared order, AttackRange_Normal through
 * AttackRange_Point.
 */
namespace dorraVan
{
    public enum AttackRange
    {
        AttackRange_Normal,
        AttackRange_Forward,
        AttackRange_Back,
        AttackRange_Line,
        AttackRange_Cross,
        AttackRange_Point
    }
}
