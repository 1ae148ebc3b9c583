/*
 * Gift kinds numbered from 1: First 1, Second 2, Third 3.
 */
namespace CalveZo
{
    public enum EveryDayOffersGiftType
    {
        First = 1,
        Second,
        Third
    }
}
