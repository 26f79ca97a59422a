namespace PELROZO
{
    public enum EItemUstType
    {
        /// <summary>
        /// Starts at 1, so default(EItemUstType), which is 0, has no member.
        /// </summary>
        Summon = 1,     //召唤
        Compound = 2,    //合成
        Gift = 3,    //礼包，兑换
        Sale = 4,   //出售
    }

}
