/*
 * Online city user states with values kNormal 0, kOccupy 1, kDead 2.
 */
namespace CalveZo
{
    public enum CityOnlineUserState
    {
        kNormal,
        kOccupy,
        kDead,
    }
}
