namespace PELROZO {
    /// <summary>
    /// 飘血文字类型
    /// </summary>
    public enum EFlyBloodTextType {
        commonly = 0,   // 普通
        cruelty = 1,    // 暴击
        cure = 2,       // 治疗
        special = 3,    // 特殊
        dodge = 4,      // 闪避
        runAway = 5,    // 逃跑
        Normal = commonly,

        /// <summary>
        /// COUNT is set explicitly to 6, so adding a type means raising it by hand.
        /// </summary>
        COUNT = 6,
    }
}
