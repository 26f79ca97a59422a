/*
 * Protobuf enums whose members carry OriginalName from Google.Protobuf, which ties each C# name to
 * its name in the proto schema. Several enums declare aliases: members that share one value, where
 * every member but one is marked PreferredAlias = false. When protobuf formats such a value as a
 * name, for example in JSON, it uses the preferred member's original name.
 */
using Google.Protobuf.Reflection;

namespace ProtoMessage
{
    public enum ARTIFACT_OPER_TYPE
    {
        [OriginalName("ACTIVE")] Active = 0,
        [OriginalName("REPLACE")] Replace = 1,
    }

    public enum AssistType
    {
        [OriginalName("QUICKEN_WHOLE")] QuickenWhole = 0,
        /// <summary>
        /// Shares 0 with QuickenWhole; because it is the non-preferred alias, 0 is formatted as
        /// QUICKEN_WHOLE.
        /// </summary>
        [OriginalName("SAT_ASSIST_OWN", PreferredAlias = false)] SatAssistOwn = 0,
        [OriginalName("QUICKEN_IS_PROFIT")] QuickenIsProfit = 1,
        [OriginalName("ONCE")] Once = 2,
    }

    public enum BattleFlagEnum
    {
        [OriginalName("BEGIN")] Begin = 0,
        [OriginalName("WINS")] Wins = 1,
        [OriginalName("FAILD")] Faild = 2,
    }

    public enum BattleTypeEnum
    {
        [OriginalName("DUNGEON")] Dungeon = 0,
        /// <summary>
        /// Common, CampaignNormal, Hangup, FubenAuto and ZeroBattle all alias 0, so the value 0 is
        /// named DUNGEON when formatted.
        /// </summary>
        [OriginalName("COMMON", PreferredAlias = false)] Common = 0,
        [OriginalName("CAMPAIGN_NORMAL", PreferredAlias = false)] CampaignNormal = 0,
        [OriginalName("HANGUP", PreferredAlias = false)] Hangup = 0,
        [OriginalName("FUBEN_AUTO", PreferredAlias = false)] FubenAuto = 0,
        [OriginalName("ZERO_BATTLE", PreferredAlias = false)] ZeroBattle = 0,
        [OriginalName("PVP")] Pvp = 1,
        [OriginalName("TOWER")] Tower = 2,
        [OriginalName("DAILY_GOLD")] DailyGold = 3,
        [OriginalName("DAILY_GROW")] DailyGrow = 4,
        [OriginalName("DAILY_HERO")] DailyHero = 5,
        [OriginalName("DAILY")] Daily = 6,
        [OriginalName("MAZEM_MAP")] MazemMap = 7,
        [OriginalName("TIANTI_PVP_CALL")] TiantiPvpCall = 8,
        [OriginalName("TIANTI_PVP")] TiantiPvp = 9,
        /// <summary>
        /// Values skip 10, so FactionBoss is 11 and Test is 12; casting 10 gives a value with no
        /// name.
        /// </summary>
        [OriginalName("FACTION_BOSS")] FactionBoss = 11,
        [OriginalName("TEST")] Test = 12,
        /// <summary>
        /// None is -1, so it is not the default; a zero-initialised field reads as Dungeon.
        /// </summary>
        [OriginalName("NONE")] None = -1,
    }

    public enum CycPackTypeEnum
    {
        /// <summary>
        /// Day is 0, so an unset cycle pack type reads as Day.
        /// </summary>
        [OriginalName("DAY")] Day = 0,
        [OriginalName("WEEK")] Week = 1,
        [OriginalName("MONTH")] Month = 2,
        [OriginalName("LIMIT")] Limit = 3,
    }

    public enum DailyTypeEnum
    {
        [OriginalName("GOLD_DUNGEON")] GoldDungeon = 0,
        [OriginalName("GROW_DUNGEON")] GrowDungeon = 1,
        [OriginalName("HERO_DUNGEON")] HeroDungeon = 2,
    }

    public enum EventTypeEnum
    {
        [OriginalName("SMALL_SUPPLIES")] SmallSupplies = 0,
        [OriginalName("BIG_SUPPLIES")] BigSupplies = 1,
        [OriginalName("BEGIN_POINT")] BeginPoint = 2,
        [OriginalName("END_POINT")] EndPoint = 3,
        [OriginalName("BOX")] Box = 4,
        [OriginalName("RESOURCE")] Resource = 5,
        [OriginalName("MONSTER")] Monster = 6,
    }

    public enum FactionManageType
    {
        /// <summary>
        /// Explicit values run from 0 to 14 without gaps.
        /// </summary>
        [OriginalName("CHANGE_NAME")] ChangeName = 0,
        [OriginalName("CHANGE_ANNOUNCEMENT")] ChangeAnnouncement = 1,
        [OriginalName("CHANGE_AVATA")] ChangeAvata = 2,
        [OriginalName("KICK_MEMBER")] KickMember = 3,
        [OriginalName("QUIT")] Quit = 4,
        [OriginalName("PROMOTION")] Promotion = 5,
        [OriginalName("DEMOTION")] Demotion = 6,
        [OriginalName("RECRUIT")] Recruit = 7,
        [OriginalName("REJECT_APPLY")] RejectApply = 8,
        [OriginalName("AGGREE_APPLY")] AggreeApply = 9,
        [OriginalName("DISMISS")] Dismiss = 10,
        [OriginalName("OPEN_BOSSFIGHT")] OpenBossfight = 11,
        [OriginalName("JOIN_BOSSFIGHT")] JoinBossfight = 12,
        [OriginalName("ENCHANCE_BOSSHURT")] EnchanceBosshurt = 13,
        [OriginalName("CALL_HERO")] CallHero = 14,
    }

    public enum FighterStateEnum
    {
        /// <summary>
        /// IdleState is 0, the value an unset fighter state takes.
        /// </summary>
        [OriginalName("IDLE_STATE")] IdleState = 0,
        [OriginalName("RUN_STATE")] RunState = 1,
        [OriginalName("WAITE_ATTACK_STATE")] WaiteAttackState = 2,
        [OriginalName("ATTACK_STATE")] AttackState = 3,
        [OriginalName("DEAD_STATE")] DeadState = 4,
        [OriginalName("HIT_BACK")] HitBack = 5,
        [OriginalName("PETRIFIED_OR_FROZEN")] PetrifiedOrFrozen = 6,
    }

    public enum LineupTypeEnum
    {
        /// <summary>
        /// Self is 0 and is therefore the default lineup type.
        /// </summary>
        [OriginalName("SELF")] Self = 0,
        [OriginalName("CHALLENGE")] Challenge = 1,
        [OriginalName("SWEEPING")] Sweeping = 2,
    }

    public enum MachineStatus
    {
        [OriginalName("EMPTY_MACHINE")] EmptyMachine = 0,
        /// <summary>
        /// Duplicates EmptyMachine at 0 under the same original name and is marked non-preferred.
        /// </summary>
        [OriginalName("EMPTY_MACHINE", PreferredAlias = false)] EMPTY_MACHINE = 0,
        [OriginalName("IS_MACHINING")] IsMachining = 1,
        [OriginalName("RECEIVE_MACHINE")] ReceiveMachine = 2,
    }

    public enum MinedType
    {
        /// <summary>
        /// Once is 0 and TenTimes is 1; AssistType also has a ONCE name, but at value 2.
        /// </summary>
        [OriginalName("ONCE")] Once = 0,
        [OriginalName("TEN_TIMES")] TenTimes = 1,
    }

    public enum NewDailyTypeEnum
    {
        /// <summary>
        /// Gold is 0 and is the default; DailyTypeEnum likewise puts its gold entry at 0.
        /// </summary>
        [OriginalName("GOLD")] Gold = 0,
        [OriginalName("ENERGY")] Energy = 1,
        [OriginalName("EQUIP")] Equip = 2,
    }
}
