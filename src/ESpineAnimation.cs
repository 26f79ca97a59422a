/// <summary>
/// 骨骼动画名
/// </summary>
public enum ESpineAnimation {
    /// <summary>
    /// ToString gives these member names, for example "Idle". Renaming a member changes that text.
    /// </summary>
    Idle,   // 站立
    Run,    // 跑步
    Attack, // 攻击
    Skill,  // 技能
    Dead,   // 死亡
}
