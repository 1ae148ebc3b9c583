/*
 * Target kinds with values Free 1 and Pay 2.
 */
namespace CalveZo
{
    public enum Target_Type
    {
        Free = 1,
        Pay
    }
}
