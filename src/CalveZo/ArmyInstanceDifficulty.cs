/*
 * Difficulty levels whose names match their values, None 0 to Seven 7, then Max 8.
 */
namespace CalveZo
{
    public enum ArmyInstanceDifficulty
    {
        None,
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Max
    }
}
