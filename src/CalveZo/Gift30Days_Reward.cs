/*
 * Reward kinds for the 30-day gift: Recharge 1, EveryDay 2.
 */
namespace CalveZo
{
    public enum Gift30Days_Reward
    {
        Recharge = 1,
        EveryDay
    }
}
