/*
 * Lottery reward kinds numbered from 0: Diamond 0, DiamondTen 1, Vip 2, VipTen 3.
 */
namespace CalveZo
{
    public enum ActivityLotteryRewardType
    {
        Diamond,
        DiamondTen,
        Vip,
        VipTen
    }
}
