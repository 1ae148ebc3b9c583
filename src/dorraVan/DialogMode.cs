/*
 * Dialog stages valued 0 to 5, DialogMode_First through DialogMode_Finish.
 */
namespace dorraVan
{
    public enum DialogMode
    {
        DialogMode_First,
        DialogMode_Second,
        DialogMode_Third,
        DialogMode_Four,
        DialogMode_Fifth,
        DialogMode_Finish
    }
}
