/*
 * Lottery kinds MoneyLottery 1 and DiamondLottery 2; no member has value 0.
 */
namespace dorraVan
{
    public enum LotteryType
    {
        MoneyLottery = 1,
        DiamondLottery
    }
}
