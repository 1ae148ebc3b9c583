/*
 * Reward kinds for the scouring coupon gift: Recharge 1, EveryDay 2.
 */
namespace CalveZo
{
    public enum GiftScouringCoupon_Reward
    {
        Recharge = 1,
        EveryDay
    }
}
