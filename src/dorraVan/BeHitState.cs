/*
 * Be-hit states: BeHit_Null to BeHit_BigFly are 0 to 4; BeHit_Flame restarts at 10, through
 * BeHit_Poison 16.
 */
namespace dorraVan
{
    public enum BeHitState
    {
        BeHit_Null,
        BeHit_Down,
        BeHit_Back,
        BeHit_Fly,
        BeHit_BigFly,
        BeHit_Flame = 10,
        BeHit_Slient,
        BeHit_Stun,
        BeHit_Weaken,
        BeHit_Flag,
        BeHit_NoCombo,
        BeHit_Poison,
    }
}
