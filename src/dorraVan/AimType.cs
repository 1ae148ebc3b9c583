/*
 * Aim kinds valued AimType_Normal 0, AimType_Random 1, AimType_HP_Low 2, AimType_HP_High 3.
 */
namespace dorraVan
{
    public enum AimType
    {
        AimType_Normal,
        AimType_Random,
        AimType_HP_Low,
        AimType_HP_High,
    }
}
