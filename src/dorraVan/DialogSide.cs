/*
 * Dialog sides with values DialogSide_Left 0 and DialogSide_Right 1.
 */
namespace dorraVan
{
    public enum DialogSide
    {
        DialogSide_Left,
        DialogSide_Right,
    }
}
