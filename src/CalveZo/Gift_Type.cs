/*
 * Gift kinds numbered from 1 in declared order, from Gift_30Days 1 to Gift_CurrentMonthFour 9.
 */
namespace CalveZo
{
    public enum Gift_Type
    {
        Gift_30Days = 1,
        Gift_LevelUp,
        Gift_Stage,
        Gift_LevelUpTwo,
        Gift_ScouringCoupon,
        Gift_CurrentMonthOne,
        Gift_CurrentMonthTwo,
        Gift_CurrentMonthThree,
        Gift_CurrentMonthFour
    }
}
