/*
 * Kinds of actions that a skill is built from, with None at -1 and explicit values 0 to 16; the
 * explicit numbers keep each member's value fixed even if the members are reordered.
 */
namespace PELROZO.LocalGame{
    public enum EnumSkillActionType
    {
    	None = -1,

        AnimationAction      = 0,
        DamageAction         = 1,
        SkillCloseUpAction   = 2,
        HitBackAction        = 3,
        SkillEffectAction    = 4,
        AudioAction          = 5,
        AttackAudioAction    = 6,
        CatchTargetAction    = 7,
        CameraShakeAction    = 8,
        RunToTargetAction    = 9,
        SprintAction         = 10,
        BuffAction           = 11,

        BulletAction         = 12,

        LightningAction       = 13,      // 魔兵的闪电链
        BezierArrowAction     = 14,      // 贝塞尔曲线弹道
        AfterImageAction      = 15,
        SpawnFXAction         = 16,
    }
}
