/*
 * Conditions that can trigger a buff, numbered explicitly from Null at 0 to BeViolent at 9.
 */
namespace PELROZO.NewBuffSystem {
    public enum EnumBuffTriggerCondition {
        Null        = 0,
        BeHit       = 1,
        HpLow       = 2,
        Dodge       = 3,
        Attack      = 4,
        ViolentAttack= 5,
        Kill        = 6,
        Dead        = 7,
        Career      = 8,
        BeViolent   = 9,
    }
}
