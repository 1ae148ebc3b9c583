/*
 * Speaker kinds valued SpeakerType_Player 0, Enemy 1, Npc 2.
 */
namespace dorraVan
{
    public enum SpeakerType
    {
        SpeakerType_Player,
        SpeakerType_Enemy,
        SpeakerType_Npc,
    }
}
