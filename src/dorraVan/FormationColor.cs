/*
 * Formation colors valued 0 to 5 in declared order, White through Red.
 */
namespace dorraVan
{
    public enum FormationColor
    {
        White,
        Green,
        Blue,
        Purple,
        Orange,
        Red
    }
}
