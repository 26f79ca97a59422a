namespace PELROZO
{
    /// <summary>
    /// Singles are 0 to 2 and tens are 3 to 5 in matching order, so each ten draw equals its single
    /// plus 3.
    /// </summary>
    public enum ECardDrawType
    {
        GeneralOne,   //一次普通抽
        AdvancedOne,  //一次高级抽卡
        FriendOne,    //一次好友抽卡

        GeneralTen,   //10次普通抽卡
        AdvancedTen,  //10次高级抽卡
        FriendTen,    //10次友情抽卡
    }

    public enum EnumFriendType
    {
        friend=0,
        black=1,
    }

    public enum DialogOpenUI
    {
        World = 0,
        Friend = 1
    }

    public enum TipsOpenByUIType
    {
        Bag = 0,                        //物品背包
        CardBag = 1,                    //卡牌背包
        CardDetails = 2,                //卡牌详细属性与选择
        CardReplace = 3,                  //放在战斗棋盘上
        CardReplaceRestore = 4,         // 卡片替换反悔
        Reward = 5,                     //奖励
        Synthesis = 6,                  //合成
        Shop = 7,                        //商城
        BagUI = Bag,
    }

    //开宝箱类型
    public enum ERewardUIType
    {
        MainTreasure = 0,        //主线宝藏
        TowerTreasure = 1,     //闯塔宝藏
        TreasureMap = 2,        //藏宝图宝箱
        CardResolve = 3,        //卡牌分解摸宝箱 普通的
        SevenTargetIntegral=4,        //七日目标积分宝箱
        Riddle = 5,        //猜谜奖励
    }

    public enum EFunctionType
    {
        None = 0,

        /// <summary>
        /// Values are explicit in two ranges, 1001 to 1005 and 10001 to 10017, so member order here
        /// has no effect.
        /// </summary>
        Dianjin = 1001,   //金币界面教学
        Friend = 1002,   //好友界面
        CardDraw = 1003,    //抽卡
        Fuben = 1004,    //副本
        HeroBag = 1005,   //hero背包
        EquipSynthesis = 10001,  //装备合成界面
        Task = 10002, //任务
        TwoSpeed = 10003,//10002/10003/10004快捷领取一个界面
        Tower = 10004,    //塔
        EveryTranscript = 10005,
        Pvp = 10006,
        Active = 10007,       //活动
        Recharge = 10008,    //充值
        Shop = 10009,    //商店

        CardResolve = 10010,      //卡牌分解
        Assist = 10011,//离线辅助
        Treasure = 10012,   //藏宝图
        Hook = 10013, //挂机地图
        LimitActivity = 10014,  //限时活动
        Union = 10015, //联盟
        PvpTianTi = 10016,  //竞技场天梯
        Riddle = 10017,  //日常活动 (RiddleUI)
    }

    //持续领取的点卡类型
    public enum ActivityEnum
    {
        /// <summary>
        /// None is 0. Recurring kinds are 1 to 11, and event kinds start at 100.
        /// </summary>
        None = 0,

        Sign = 1,                //签到
        BigMonthCard = 2,        //大月卡
        SmallMonthCard = 3,      //小月卡
        MonthGift = 4,           //月礼包
        WeekGift = 5,            //周礼包
        DayGift = 6,             //每日礼包
        OnlineTime = 7,          //在线有礼（累积计时奖励）
        FirstPay = 8,            //首日充值
        SevenTarget = 9,         //7日目标
        SevenTargetIntegral= 10,                //七日目标，积分
        InvestmentPlan = 11,      //投资计划

        SummonCardCreditActivity = 100, //召唤好礼
        SummonCardGiftActivity = 101, //召唤特惠
        Charge = 102,                 //充值有礼
        AccumulatedCharge = 103,      //累计充值
        ChristmasSummon = 104,        //圣诞活动
        PropExchange = 105,           //道具兑换

    }

    public enum EChapterState
    {
        Open = 0,
        Lock = 1,
    }

    //商店类型
    public enum EShopType
    {
        /// <summary>
        /// None is -1 so that Recharge can be 0. default(EShopType) is therefore Recharge, not
        /// None.
        /// </summary>
        None = -1,
        Recharge = 0,       //充值
        BlackMarket = 1,    //黑市
        HonorMarket = 2,    //荣誉商店
        ResolveMarket = 3,  //分解商店
        RankPvpMarket = 4,  //天梯商店
        UnionMarket = 5,    //联盟商店
        PowerMarket = 6,    //体力商店
    }

    public enum RiddleType
    {
        Gold = 0,
        Grow = 1,
        Hero = 2,
    }

    public enum ECheckpointState
    {
        /// <summary>
        /// Lock, Open and Passed have different numbers here than in EChapterState and ETowerState,
        /// so convert by name, not by casting.
        /// </summary>
        Lock = 1,
        Open = 2,
        Passed = 3,
    }

    public enum ECheckpointType
    {
        Normal = 0,
        /// <summary>
        /// Boss is 5, and values 1 to 4 have no member.
        /// </summary>
        Boss = 5,
        SpecialCheckpoint = Boss,
    }

    /// <summary>
    /// 道具兑换的结构体
    /// </summary>
    public struct PropExchangeStruct
    {
        /// <summary>
        /// A value type: a copy carries its own RemainCount, so changing the copy leaves the
        /// original unchanged.
        /// </summary>
        public int Id;
        public int RemainCount;
    }
}
