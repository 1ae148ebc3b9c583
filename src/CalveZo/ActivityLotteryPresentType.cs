/*
 * Lottery present kinds numbered from 1: Diamond 1, Coin 2, Max 3.
 */
namespace CalveZo
{
    public enum ActivityLotteryPresentType
    {
        Diamond = 1,
        Coin,
        Max
    }
}
