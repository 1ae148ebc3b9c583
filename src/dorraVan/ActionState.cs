/*
 * Action phases with values Action_Start 0, Action_Attack 1, Action_End 2.
 */
namespace dorraVan
{
    public enum ActionState
    {
        Action_Start,
        Action_Attack,
        Action_End
    }
}
