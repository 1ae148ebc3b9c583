/*
 * Nation values: None 0, WEI 1, SHU 2, WU 3, OTHER 4, BOSS 5.
 */
namespace dorraVan
{
    public enum Nation
    {
        None,
        WEI,
        SHU,
        WU,
        OTHER,
        BOSS,
    }
}
