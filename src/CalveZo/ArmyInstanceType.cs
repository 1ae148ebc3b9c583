/*
 * Army instance kinds: None 0, three instance kinds at 1 to 3, Max 4.
 */
namespace CalveZo
{
    public enum ArmyInstanceType
    {
        None,
        ArmyInstance_Hononr,
        ArmyInstance_Jewel,
        ArmyInstance_Material,
        Max
    }
}
