/*
 * Buff target choices valued 0 to 5 in declared order, Self through SelfTeamRandom.
 */
namespace dorraVan
{
    public enum BuffTarget
    {
        Self,
        SelfTeam,
        SelfMinHP,
        Defender,
        DefendTeam,
        SelfTeamRandom,
    }
}
