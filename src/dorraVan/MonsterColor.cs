/*
 * Monster colors valued 0 to 5, White through Red, same values as FormationColor.
 */
namespace dorraVan
{
    public enum MonsterColor
    {
        White,
        Green,
        Blue,
        Purple,
        Orange,
        Red
    }
}
