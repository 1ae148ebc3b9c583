/*
 * Partner kinds numbered First 1, Left 2, Right 3, Trap 4, Boss 5.
 */
namespace CalveZo
{
    public enum PartnersType
    {
        First = 1,
        Left,
        Right,
        Trap,
        Boss
    }
}
