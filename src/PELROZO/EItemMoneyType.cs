namespace PELROZO {
    /// <summary>
    /// 货币类型
    /// </summary>
    public enum EItemMoneyType : int {
        /// <summary>
        /// Values are explicit, with gaps such as 3, 5 and 14 to 20. New currencies need explicit
        /// numbers.
        /// </summary>
        Gold = 1, //!< 金币
        Diamond = 2, //!< 钻石
        SoulCrystal = 4, //!< 魄晶
        Energy = 6,     //活力
        SmallEnergy = 7,//体力
        Heart = 8,      //军心
        Honor = 10,       //荣誉币
        Leaf = 11,            //万能枯叶
        General = 12,           //普通召唤币
        Advance = 13,           //高级召唤币

        Explore = 21,           //探索币
        Dust = 22,           //尘土币

        Union = 27,             //联盟贡献币
        Ladder = 28,            //天梯币
        Power = 32,             //体力
    }
}
