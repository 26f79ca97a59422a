namespace PELROZO.NewBuffSystem {
    public enum EnumBuffResult {
        /// <summary>
        /// Explicit values 0 to 5 stay fixed even if members are reordered.
        /// </summary>
        ReflectHurt = 0,      // 反伤
        Property    = 1,      // 属性
        HardControl = 2,      // 硬控
        HitBack     = 3,      // 击退
        HurtImmune  = 4,      // 伤害免疫
        ControlImmune=5,      // 控制免疫
    }
}
