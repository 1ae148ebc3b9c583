/*
 * Skill kinds valued SkillType_Normal 0, Power 1, Chase 2, Buff 3.
 */
namespace dorraVan
{
    public enum SkillType
    {
        SkillType_Normal,
        SkillType_Power,
        SkillType_Chase,
        SkillType_Buff,
    }
}
