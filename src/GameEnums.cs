// Enums and constant holders the game's code uses. Numbers follow what the code compares them
// with (server or table values); where nothing tells, members are numbered in order.

/// <summary>
/// Kinds of material a card's star-up asks for.
/// </summary>
public enum ECardUpStarTypeID
{
    CardSelf,
    CardStar,
    CardRace,
    CardRace2,
    CompositionCard,
}

/// <summary>
/// What a mail verification code is checked for (SettingModule.CheckCode).
/// </summary>
public enum CodeCheckType
{
    CheckNewMail,
    CheckOriginalMail,
    BindMail,
}

/// <summary>
/// The camp a fighter belongs to, as EnumFightCamp values.
/// </summary>
public static class Camp
{
    public const EnumFightCamp self = EnumFightCamp.Self;
}

/// <summary>
/// Item kinds (ItemPrototype.mType), as EItemTypeID numbers them: 1 card shards, 3 equipment.
/// </summary>
public enum ItemTypeEnum
{
    CardByAmount = 1,
    Equipment = 3,
    EquipmentGoods = 3,
}

/// <summary>
/// Modes of the hero bag (CardModule.SetCardBagType): 2 picks material cards.
/// </summary>
public enum CardBagType
{
    selectInstance = 2,
}

/// <summary>
/// Task kinds with a place of their own in the daily task list (TaskPrototype.mType).
/// </summary>
public enum ExtraDailyType
{
    UnLockAll,
}

/// <summary>
/// Summon kinds sent as Req_CS_CallHeroMessage.CallType; the first four follow the summon table
/// rows (general, advanced, friend, shards).
/// </summary>
public enum Call
{
    OneGeneral = 1,
    OneAdvanced = 2,
    OneFriend = 3,
    Piece = 4,
    TenGeneral = 5,
    TenAdvanced = 6,
}

/// <summary>
/// Item ids of the friend summon currency.
/// </summary>
public enum Card
{
    CardGather = 8,
}

/// <summary>
/// Item ids of the summon currencies (EItemMoneyType General and Advance).
/// </summary>
public enum EItemResourceType
{
    CardRecallJunior = 12,
    CardRecallSenior = 13,
}

/// <summary>
/// A board cell's content, as BaseSanXiaoObject.EType values.
/// </summary>
public static class ECellType
{
    public const BaseSanXiaoObject.EType empty = BaseSanXiaoObject.EType.eNull;
}

/// <summary>
/// A mail's state as the server sends it (MailItem.State).
/// </summary>
public enum MailState
{
    Readed = 1,
    Unread = 2,
    Get = 3,
}

/// <summary>
/// Shop groups handed to HonorMarketUI, as boxed EShopType numbers.
/// </summary>
public static class EShopGroup
{
    public const int Resolve = (int)PELROZO.EShopType.ResolveMarket;
}

/// <summary>
/// A shop offer's state (ShopItem.State): 1 bought.
/// </summary>
public enum EShopStateType
{
    soldOut = 1,
}

/// <summary>
/// UI effects of the card draw books (EffectPrefabPrototype ids).
/// </summary>
public enum EffectID
{
    UI_BOOKZHONG,
    UI_BOOKGAO,
    UI_BOOKZHAOHUAN,
}

/// <summary>
/// Quality bounds of fighters, as EQualityLevel values.
/// </summary>
public static class EnumSpineUnitQualityLevle
{
    public const EQualityLevel Legend = EQualityLevel.orange;
}

/// <summary>
/// Positions of a card's fight properties among the server's property entries (0 hp, 1 attack,
/// 2 defence, 3 crit, 4 dodge, 5 attack speed, 6 attack distance).
/// </summary>
public static class FIGHT_PROPERTY
{
    public const int FIGHT_HP = 0;
    public const int FIGHT_AD = 1;
    public const int FIGHT_AP = 2;
    public const int FIGHT_ARD = 6;
}

/// <summary>
/// Functions an item offers (ItemPrototype.mUseType entries), numbered from 1 like EItemUstType.
/// </summary>
public enum ItemFunctionEnum
{
    SummonCard = 1,
    UseItem,
    Smelting,
    OpenDetailsInfo,
    OpenWelfare,
    CanBeSold,
    Compound,
}

/// <summary>
/// A server's state in the server list (ServerInfo.Status).
/// </summary>
public static class SeverState
{
    public const int Normal = 1;
    public const int Maintaining = 2;
    public const int Full = 3;
}

/// <summary>
/// Positions in SpineUnitModel.SpineAnimationName.
/// </summary>
public enum SpineAnimationType
{
    standby,
    walk,
    atk,
    skill0,
}

/// <summary>
/// Notification names of emotes.
/// </summary>
public static class ExpressionConst
{
    public const string PVP_EXPRESSION = "PVP_EXPRESSION";
}

/// <summary>
/// Kinds of chat link node (ContentNodeInfo.Type); item links are 0, guild links 25.
/// </summary>
public enum ContentNodeType
{
    VOICE = 1,
    CHAT_ROLE_INFO = 2,
    SYSTEM_CHAT_INFO = 3,
    CHAT_ADS_INFO = 4,
    CARD_INFO = 5,
    PVP_INFO = 6,
}

/// <summary>
/// ContentNodeType under the names the chat entity uses.
/// </summary>
public enum EContentNodeType
{
    Chatrole = ContentNodeType.CHAT_ROLE_INFO,
}

/// <summary>
/// UI ids known to ForbidModule; negative to stay apart from table ids.
/// </summary>
public enum EUIType
{
    MapUI = -1,
}

/// <summary>
/// UI sound effects (AudioPrototype ids).
/// </summary>
public enum EAudioType
{
    EffectButton,
}
