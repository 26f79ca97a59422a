using UnityEngine;
using System;
using System.Collections.Generic;

// 通过按钮带的委托
public delegate void OnTouchButtonHandler();

// 通知处理委托
public delegate void ControllerHandler(Notification notify);

// 红点刷新代理，返回值bool，最后一次调用：false，非最后一次调用：true
public delegate bool RefreshRedPointDelegate(int redPointId);

//通过红点跳转界面
public delegate void RedPointButtonClickHanler();

/// <summary>
/// 渲染方式枚举
/// </summary>
public enum RenderType
{
    FRONT,
    BACK,
    TOP,
}

/// <summary>
/// ui 碰撞体
/// </summary>
public enum UICollider
{
    // 无碰撞器.
    None,

    // 正常碰撞体积.
    Normal,

    // 带背景板的碰撞体积.
    WithBg,
}

/// <summary>
/// Ui 类型枚举
/// </summary>
public enum UIType
{
    /// <summary>
    /// Declaration order sets the values: Fixed 0, Normal 1, PopUp 2, None 3. A member inserted
    /// above None shifts it.
    /// </summary>
    Fixed,
    Normal,
    PopUp,
    None,//特殊类型 不加到NGUI管理队列里
}
//** UImode */
public enum UIMode
{
    /// <summary>
    /// DoNothing is 0, so a UIMode left at its default gets no special handling.
    /// </summary>
    DoNothing,              // 不进行特殊处理.
    MainUI,                 // 主界面
    HideOther,              // 隐藏其它界面.
    NoNeedBack,             // UI层示无需呼出时。但请在关闭时执行会退操作.
    ForeverPop,             // 一直弹出，忽略一切打断.
    None,
}

public enum UIUnlockType
{
    Level_0,                  // 等级
    Task_1,                   // 任务
}

public enum EUIAudioType
{
    Source1,               //1号音源
    Source2,               //2号音源
}

/// <summary>
/// Friend is pinned to 0 and the rest follow by position: Team 1, HeroBag 2.
/// </summary>
public enum EnumRedNotify : int
{
	Friend = 0, // 好友
	Team, // 主详细信息界面
	HeroBag, // 英雄背包界面
}

//技能类型
public enum EnumSkillType
{
    attack_0,//攻击技能
    active_1,//主动技能
    passive_2,//被动技能
    attack = attack_0,
    active = active_1,
}

public enum ECareerTypeID
{
	Front,		// 前排
	Middle,		// 中排
	Back,		// 后排
	AIDFront,   // 辅前
	AIDMiddle,  //辅中
	AIDBack,    // 辅后

	/// <summary>
	/// COUNT follows the six rows, so it is 6 and ALL is 7. New rows go above COUNT to keep it the
	/// row count.
	/// </summary>
	COUNT,
	ALL,
	Career_num = COUNT,
	ecrIndexOfAssistCard = AIDFront,
}

public enum ECardRaceId
{
	Jin,		// 金
	Mu,			// 木
	Shui,		// 水

	/// <summary>
	/// COUNT is 3, the number of races, and ALL is 4. Add races above COUNT.
	/// </summary>
	COUNT,
	ALL,
}

/// <summary>
/// 物品类型 (对应客户端按钮附加UI, 队列, 列表的显示)
/// </summary>
public enum EnumItemType
{
    /// <summary>
    /// Values are explicit with gaps: 3 and 9 to 22 are unused. A member added after UnionHyperLine
    /// without a number becomes 26.
    /// </summary>
    MoneyAndResouces = 0,             //货币和资源
    Item = 1,                       //道具
    Equip = 2,                     //装备
    TaskItem = 4,						//任务道具
    MedicinalLiquid = 5,            //药水
    Gem = 6,                        //宝石
    Dress = 7,                        //装备
    LevelReward           =     8,  // 晋级奖励(野蛮人, 弓箭手, 巨人等, 一有6级. 小屋子有3级; 每级物品种类, 每级可领取物品数量)
    CardInfoHyperLink     =  23,    // 卡组超链接的item
    PvpHyperLink          =  24,    // PVP超链接的item
    UnionHyperLine        =  25,    // 联盟超链接的item
}
public enum EnumSUATrack
{
	idle,
	COUNT,
}

public enum EnumCreateHeroState
{
    None, //未开启
    GoldMoney,//金币购买
    GameMoney,//游戏币购买
    CanSelect,//可选择状态
}

public enum EnumHeartbeatData
{
    mail = 1900,        // 邮件通知（跑马灯）
    status = 2000,      // 状态 ,
    announcement = 2701,    // 跑马灯
}

/// <summary>
/// 表情类型
/// </summary>
public enum EExpressionType
{
    None = 0,
    Dianzan = 1,    // 点赞
    Kuqi = 2,       // 哭泣
    Kaixin = 3,     // 开心
    Shengqi = 4,    // 生气
}

/// <summary>
/// 通信方式
/// </summary>
public enum EnumCommunicationType
{
    /// <summary>
    /// Socket通信
    /// </summary>
	Socket,

    /// <summary>
    /// Http通信
    /// </summary>
    Http,
	Message,
}

public enum EnumMessageType
{
	/// <summary>
	/// Starts at 1, so default(EnumMessageType), which is 0, is not a named member.
	/// </summary>
	Command = 1,
	Infomation,
}

public enum EnumRequestType
{
	GET,
	POST,
}

public enum DataType
{
	/// <summary>
	/// Starts at 1, making ENTER_GAME 3 and QUIT_GAME 5. 0 has no member.
	/// </summary>
	SEL_SERVER = 1,  // 选择服务器
	CREATE_ROLE,        // 创建角色
	ENTER_GAME,         // 进入游戏
	LEVEL_UP,           // 角色升级 
	QUIT_GAME,          // 退出游戏
}


/// <summary>
/// 状态枚举
/// </summary>
public enum EnumObjectState
{
    None,
    Initial,
    Loading,
    Ready,
    Disabled,
    Pause,
    Closing,
}

public enum EPromptType
{
    None,
	Single,     // 一个按钮
    Double,     // 两个按钮
    Award,      // 获得物品提示
}

public enum EHelpType
{
    Fuben = 0,
    Riddle = 1,
    Tower = 2,
    Pvp = 3, 
    CardDraw = 4,
    CardResolve = 5,
    EquipSynthesis=6,
    CardDrawGetCard = 7,      //抽卡获得卡牌说明
    SmallMonthCard = 8,        //小月卡
    BigMonthCard=9,         //大月卡
    TreasureMap=10,         //藏宝图
    MTHook=11,              //挂机说明
    MTHookReward = 12,     //挂机奖励
    UnionContribute = 13,//贡献
}

/// <summary>
/// 更新顺序
/// </summary>
public enum EnumUpdateOrder
{
    /// <summary>
    /// Members after Four take 5 to 8 by position, so inserting above them renumbers all that
    /// follow.
    /// </summary>
    First = 1,
    Second,
    Third,
    Four,
	EnumSceneModule,
	LanguageModule,
	EnumCastleDefenseModule,
	EnumTiroMissionModule,
}


/// <summary>
/// 场景类型
/// </summary>
public enum EnumSceneType
{
	/// <summary>
	/// Values are explicit and widely spaced. Only FightScene is 0, the default.
	/// </summary>
	FightScene = 0,

	DungeonChooseScene =77,

	Login = 88,
	MainScene =99,
}

public enum EnumUnitControllerType
{
    UnitController,
    FightController,
    BulletController,
    FXController,
}

public enum EnumUnitType
{         // 战斗服务场景 unitType
    None,
    Camera,
    FightUnit,      // == BasicNetData.FightEntityType.EET_FIGHTEROBJECT
    Bullet,
    FX,
}

public enum EnumUnitStateType
{
    None,
    Idle,
    Run,
    WaitAttack,
    Attack,
    ActiveSkill,
    HitBack,
    Dead,
    FightDailyIdle,
    FilterOut,      // Buff过滤器服务器专用
    Out = FilterOut,
}

/// <summary>
/// 战斗阵营
/// </summary>
public enum EnumFightCamp
{
	/// <summary>
	/// Max equals the number of camps. A new camp goes before it, and Max rises to match.
	/// </summary>
	Self = 0,
	Enemy = 1,
	Max = 2,
	Camp_num = Max,
	Player = Self,
	PLAYER = Self,
}

/// <summary>
/// 战斗属性
/// </summary>
public enum EnumBattleAttributesType
{
    /// <summary>
    /// Starts at 1, so a zero attribute value matches no member.
    /// </summary>
    Hp = 1,
    Attack = 2,
    PhysicalDefence = 3,
    Crit = 4,
    Dodge = 5,
    AttackSpeed = 6,
    AttackDistance = 7,
    MoveSpeed = 8,
}

/// <summary>
/// 聊天频道类型
/// </summary>
public enum EnumChannelType
{
	System = 1, // 系统
    World = 2, // 世界
    MakeTeam = 3, // 组队
    Team = 4, // 队伍
    Union = 5, // 公会
    Faction = Union,
    Person = 6, // 私聊
}

/// <summary>
/// 过滤器类型
/// </summary>
public enum EnumFilterType
{
    /// <summary>
    /// 不过滤
    /// </summary>
	None,

	/// <summary>
	/// 字符串过滤
	/// </summary>
	String,

	/// <summary>
	/// protobuf包
	/// </summary>
	Protobuf,

	/// <summary>
	/// json
	/// </summary>
	Json,
}

public enum StressType
{
    No_0,
    InitialHighlight_1,
    Select_Toggle,
}

/// <summary>
/// 英雄信息
/// </summary>
public struct _DBC_HERO_INFO_DEFINE
{
    /// <summary>
    /// A default-constructed record has null strings and zero numbers.
    /// </summary>
    public int nID;
    public string strHeroName;
    public string strHeroDesc;
    public string strHeroIcon;
    public string strHeroPrefab;
    public int nUpgradeCostGold;
}

/// <summary>
/// 路径定义
/// </summary>
public static class PathDefine
{
    /// <summary>
    /// Paths are relative, with '/' separators and no leading slash.
    /// </summary>
    public const string Prefab_Root = "Prefab/";
    public const string UI_PREFAB = "Prefab/UI/";
    public const string UI2_PREFAB = "Prefab/UI/";
    public const string UNIT_PREFAB_PATH = "Prefab/Unit/";
	public const string SPINE_UNIT_PREFAB_PATH = "Prefab/Unit/SpineUnit";
	public const string UI_CONTROLS_PREFAB = "Prefab/UI/control/";
	public const string CONTROLS_PREFAB = "Prefab/Contrl/";
	public const string UI_SUBUI_PREFAB = "Prefab/UI/subUI/";
	public const string SYSTEM_CONTROL = "Prefab/Contrl/";
    public const string Effect_Path = "Prefab/Effect/";
    public const string MATERIAL = "Material/";
}

/// <summary>
/// Each member is its own bit (1, 2, 4, 8), so they combine with |. For example, CT_Asset |
/// CT_Bundle is 5.
/// </summary>
public enum LoadCachType
{
    CT_None = 0, 
    CT_Asset = 1 << 0,
    CT_AssetChangeScene = 1 << 1,
    CT_Bundle = 1 << 2,
    CT_BundleChangeScene = 1 << 3,
    // Names the callers use for the same two lifetimes: kept across scene changes, or dropped at the next one.
    CT_AssetForever = CT_AssetChangeScene, Cacheforever = CT_AssetChangeScene, Perseverance = CT_AssetChangeScene, LongTime = CT_AssetChangeScene, Default = CT_AssetChangeScene, Pool = CT_AssetChangeScene, ST_PREFAB_GO = CT_AssetChangeScene, LC_GameObject = CT_AssetChangeScene,
    Fight = CT_Asset, Battle = CT_Asset, HeroModel = CT_Asset, Temporary = CT_Asset, TempCach_Memory = CT_Asset, Texture = CT_Asset, LCT_ONLY_ANDROID = CT_Asset, BundleAndAsset = CT_Asset | CT_Bundle,
}


//对象池的自增策略
public enum PoolInflationType
{
    INCREMENT,  // COM Objects - new instances are allocated one at a time
    DOUBLE      // POD (plain old data) types - array size is doubled when pool is drained
}

/// <summary>
/// SDK接口。
/// </summary>
public interface SDKManagerInterface
{
	/// <summary>
	/// 购买商品
	/// </summary>
	void OnGameBuyGood(System.Collections.Generic.Dictionary<string, string> goodDataDic);

	/// <summary>
	/// 游戏额外数据
	/// </summary>
	void OnGameExtraData(System.Collections.Generic.Dictionary<string, object> extraDataDic);


	void Login();
}

/// <summary>
/// 骨骼挂点
/// </summary>
[Serializable]
public struct SpriteModelBone
{
    [SerializeField]
    public string Name;
    [SerializeField]
    public Transform BoneTrans;
}

public struct _DBC_BUILDING_DEFINE
{
    public int nID;
    public string strName;
    public string strDescribe;
    public string strImage;
    public int nEventId;
    public string strScriptFunction;
    public int nBoardOffsetX;
    public int nBoardOffsetY;
    public int nAnimateOffsetX;
    public int nAnimateOffsetY;
    public int nBuildWidthReduce;
    public int nBuildHighReduce;
    public int nBuildType;

}

/// <summary>
/// A value type: assigning a DATAPAIR copies both ints.
/// </summary>
public struct DATAPAIR
{
    public int first;
    public int second;
}

public struct _DBC_BUILDING_LEVEL_UP_DEFINE
{
    public int nDataID;
    public string strBuildingName;
    public int nBuildingType;
    public int nLevel;
    public int nLevelUpNeedGold;
    public int nLevelUpNeedElixir;
    public int nLevelUpNeedDiamond;
    public int nLevelUpNeedTime;
    /// <summary>
    /// List is a reference type, so copies of this struct share one list. Adding to it through one
    /// copy shows in all of them.
    /// </summary>
    public List<DATAPAIR> vLevelUpNeedBuildingList;
}

public struct _DBC_BUILDING_TUTOIAL_INFO_DEFINE
{
    public int nType; // 建筑类型
    public string strBuildingName; // 建筑名称
    public string strBuildingDesc; // 建筑描述
    public string strBuildingIcon; // 建筑icon
    public string strBuildingPrefab;
    public float fBuildingPrefabPosX;
    public float fBuildingPrefabPosY;
    public float fBuildingPrefabPosZ;
    public float fBuildingPrefabRotateX;
    public float fBuildingPrefabRotateY;
    public float fBuildingPrefabRotateZ;
    public float fBuildingPrefabScaleX;
    public float fBuildingPrefabScaleY;
    public float fBuildingPrefabScaleZ;
}

public struct _DBC_GOLD_MINE_DEFINE
{
    public int nBuildingID;      // 建筑物ID
    public string strBuildingName;  // 建筑物名称
    public int nLevel;           // 等级
    public int nProduction;      // 产能
    public int nCapacity;        // 资源存储上限
}

public struct _DBC_CASTLE_HEART_DEFINE
{
    public int nBuildingID;      // 建筑物ID
    public string strBuildingName;  // 建筑物名称
    public int nLevel;           // 建筑等级
    public int nMaxRoomNum;      // 能够驻守的最大部队编制数
    public int nMaxSpaceNum;     // 兵营上限
    public int nShopLevel;       // 摊位等级
    public int nMaxGuardEnergy;  // 城池防御的血
}

public struct _DBC_MISSION_DEFINE
{
    public int nID;            // 编号
    public int nType;          // 任务类型
    public string strName;        // 任务名称
    public int nPreMissionID;  // 前置任务ID
    public string strMissionTarget;// 完成条件描述
    public string strTargetCategory;// 任务目标类型
    public string strTargetLogicID; // 逻辑唯一编号
    public string strParam1;  // 目标类型1参数
    public string strParam2;  // 目标类型2参数
    public string strDesc;        // 任务详细描述
    public string strMissionReward; // 任务奖励描述
    /// <summary>
    /// As a List, MissionReward is shared, not duplicated, when the struct is copied.
    /// </summary>
    public List<int> MissionReward;
}

public struct _DBC_ELIXIR_COLLECTOR_DEFINE
{
    public int nBuildingID;      // 建筑物ID
    public string strBuildingName;  // 建筑物名称
    public int nLevel;           // 等级
    public int nProduction;      // 产能
    public int nCapacity;        // 资源存储上限
}

public struct _DBC_GOLD_STORAGE_DEFINE
{
    public int nBuildingID;      // 建筑物ID
    public string strBuildingName;  // 建筑物名称
    public int nLevel;           // 建筑等级
    public int nCapacity;        // 金币仓库上限
}

public struct _DBC_ELIXIR_STORAGE_DEFINE
{
    public int nBuildingID;      // 建筑物ID
    public string strBuildingName;  // 建筑物名称
    public int nLevel;           // 建筑等级
    public int nCapacity;        // 灵药仓库上限
}

public struct _DBC_HERO_TOTEM_DEFINE
{
    public int nBuildingID;      // 建筑物ID
    public string strBuildingName;  // 建筑物名称
    public int nLevel;           // 建筑等级
    public int nHeroMaxLevel;    // 开启英雄经验值
}
