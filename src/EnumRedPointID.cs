/// <summary>
/// Values are explicit and not in declaration order. C# accepts two members with the same value and
/// treats them as equal, so check each new id against the whole list.
/// </summary>
public enum EnumRedPointID : int
{
    /// <summary>
    /// None is what default(EnumRedPointID) yields, so an unassigned field reads as no badge.
    /// </summary>
    None = 0,

    #region 子菜单

    Compound = 10001, //熔炼，装备格子
    DailyTask = 10002, //每日活跃
    Equipment = 10009, //装备打造

    #endregion 子菜单

    #region 背包系统

    /// <summary>
    /// CardDraw's 10111 falls in the 101xx range of the storage region below, so a region's
    /// position says nothing about its values.
    /// </summary>
    CardDraw = 10111, //卡片抽取

    #endregion 背包系统

    #region 仓库

    BagPanel = 10101, //背包面板
    StoragePanel = 10102, //仓库面板
    BagShop = 10103, //商店面板

    #endregion 仓库

    #region 任务系统

    PlotTask = 10201, //剧情任务
    GoldTask = 10202, //金元任务
    GangTask = 10203, //帮派任务

    #endregion 任务系统

    #region 装备功能系统

    EquipStrength = 10301, //装备强化
    EquipInlay = 10302, //装备镶嵌
    Suit = 10303, //装备套装

    #endregion 装备功能系统

    #region 角色成长系统

    /// <summary>
    /// Many five-digit ids carry a three-digit menu id in their middle digits. Role 10401 matches
    /// RoleMenu 104, and Treasure 10801 matches TreasureMenu 108.
    /// </summary>
    Role = 10401, //角色
    Dress = 10402, //宠物装备
    ZhanBing = 10404, //战兵装备

    #endregion 角色成长系统

    #region 社会系统

    Mail = 10501, //邮件
    Friend = 10502, //好友
    #endregion 社会系统

    #region 宝物系统

    Treasure = 10801, //宝物面板

    #endregion 宝物系统

    #region 命魂系统

    SkillUpgrade = 11101,   //命魂升级

    #endregion 命魂系统

    #region 宠物培养

    PetTrain = 11301,       //宠物培养升级

    #endregion 宠物培养

    #region 宠物养成系统
   
    /// <summary>
    /// PetUpgrade 11302 shares the 113 block with PetTrain 11301 even though it sits in its own
    /// region.
    /// </summary>
    PetUpgrade = 11302,    //宠物养成

    #endregion 宠物养成系统

    #region 成就系统

    Achievement = 11601,        //成就系统领奖

    #endregion 成就系统

    #region 帮派

    GangInfo = 11701,   //帮派界面小红点

    #endregion 帮派

    #region 每日完成

    DailyDone = 11901,  //每日完成面板

    #endregion 每日完成

    #region 活动功能

    //限时活动，显示在主界面左边
    LimitActivity = 11902,

    //活动拉环1，显示在主界面按钮（福星高照）
    ActivityTreasure1 = 12101,

    //活动拉环2，显示在主界面按钮（双倍来袭）
    ActivityTreasure2 = 12102,

    #endregion 活动功能

    #region 七天登陆

    SevenDay = 12501,

    #endregion 七天登陆

    #region 登录界面的登陆每日签到

    DailySign = 12601,

    #endregion 登录界面的登陆每日签到

    #region 祈愿按钮

    PrayToggle = 12801,

    #endregion 祈愿按钮

    #region PVE活动系统
    //PVE主线
    PVEMainTask = 14901,
    //PVE支线
    PVEZhiTask = 14902,
    //妖仙塔
    PVEYaoxianta = 14903,
    //试炼修仙路
    PVEXiuxianlu = 14904,
    #endregion PVE活动系统

    #region 冲等级
    LevelReward = 15101,
    #endregion

    #region 原来合成

    //合成(升级，左上角装备合成）
    EquipmentCompound = 101,

    #endregion 原来合成

    #region 主界面菜单相关

    //强化培养
    StrengthMenu = 103,

    //角色
    RoleMenu = 104,

    //宝物
    TreasureMenu = 108,

    //命魂
    SkillMenu = 111,

    //宠物
    PetMenu = 113,

    //境界
    RealmMenu = 115,

    //成就
    AchievementMenu = 116,

    //帮派
    GangMenu = 117,

    //活动
    ActivityMenu = 119,

    //活动-限时活动
    TreasureAcitivitySecMenu = 121,

    //活动-七日登陆
    OpenLivelyMenu = 123,

    //活动-今日有活动
    LivelyActivityMenu = 124,

    //活动-寻宝推荐
    SevenDaySecMenu = 125,

    //活动-每日签到
    DailySignSecMenu = 126,

    //VIP特权
    VipMenu = 127,

    //魂芒
    PetSoulBtn = 142,

    //称谓
    RoleTitleNameBtn = 143,

    //属性加点
    RoleAddPointUI = 146,

    //开服活动排行
    RankActivityUI = 150,

    //冲级
    LevelRewardMenu = 151,

    #endregion 主界面菜单相关

    #region 主城按钮

    //主线副本礼包
    MainTranscriptGift=160,
    //答题
    Riddle=161,
    //聊天
    Chat = 162,
    //系统设置
    Setting = 163,
    //开服七日超值钻石
    SpotGold = 164,
    //天天活动
    DailyActivity = 165,
    //七日目标
    SevenTarget = 166,

    /// <summary>
    /// Union 167 is a separate value from GangMenu 117 and GangInfo 11701.
    /// </summary>
    Union = 167, //帮派

    //历史活动
    EveryTranscript = 168, 
    #endregion 主城按钮
}
