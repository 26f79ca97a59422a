namespace PELROZO {
    public enum EItemTypeID : int {
        /// <summary>
        /// Money is 0, so default(EItemTypeID) is Money.
        /// </summary>
        Money = 0,      // 货币
        Debris = 1,     // 碎片
        Treasure = 2,   // 宝石
        Equip = 3,      // 装备
        Prop = 4,       // 道具
        MagicScroll = 5,// 魔法卷轴
        Other = 6,      // 其他
    }
}
