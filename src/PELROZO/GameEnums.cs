// Enums and constant holders the PELROZO screens use. Numbers follow what the code compares them
// with (server or table values); where nothing tells, members are numbered in order.
namespace PELROZO
{
    /// <summary>
    /// The camp that attacks to the right (the player's), as EnumFightCamp values.
    /// </summary>
    public static class CampType
    {
        public const EnumFightCamp ATTACKER = EnumFightCamp.Self;
    }

    /// <summary>
    /// A tier's state in an accumulated-charge activity (ItemState.Status).
    /// </summary>
    public enum AccumulateEnum
    {
        UnAchieve,
        UnReceive,
        Received,
    }

    /// <summary>
    /// The same states under the first-pay screen's names.
    /// </summary>
    public enum AccumulateState
    {
        ACCUMULATE_STATE_CANT_GET,
        ACCUMULATE_STATE_CAN_GET,
        ACCUMULATE_STATE_GET,
    }

    /// <summary>
    /// Tabs ActivityUI opens on.
    /// </summary>
    public enum ActivityType
    {
        Task,
    }

    /// <summary>
    /// Formation slots (FormationInfo.Position): main front, middle, back, then the assists.
    /// </summary>
    public enum FormationPosition
    {
        FrontMergence,
        MiddleFoward,
        Back,
        AssistFront,
        AssistMiddle,
        AssistBack,
    }

    /// <summary>
    /// Positions in HelpUI.HelpString.
    /// </summary>
    public enum HelpEnumType
    {
        EVERY_TRANSCRIPT = 11,
    }

    /// <summary>
    /// Item ids of currencies, as EItemMoneyType numbers them.
    /// </summary>
    public enum MoneyType
    {
        DIAMOND = (int)EItemMoneyType.Diamond,
    }

    /// <summary>
    /// Top bar layouts (TopBarPrototype ids) of screens.
    /// </summary>
    public enum PanelStatusEnum
    {
        EverydayTranscript,
    }

    /// <summary>
    /// ConstantPrototype ids the seven-day targets read.
    /// </summary>
    public enum ConstantParam
    {
        SevenTargetTabName,
        SevenTargetIntegralMax,
    }

    /// <summary>
    /// Item kinds (ItemPrototype.mType) as int constants, as EItemTypeID numbers them.
    /// </summary>
    public static class ItemType
    {
        public const int EQUIPMENT = (int)EItemTypeID.Equip;
    }
}
