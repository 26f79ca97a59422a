/*
 * Tracks the remaining and total challenge counts for three daily dungeon kinds (gold, grow,
 * hero). The server's enter reply fills all of them, and the buy reply updates one kind. After
 * either reply the module refreshes the Riddle red point and sends a notification. A REQ_REDPOINT
 * notification triggers a new enter request, so red-point refreshes go through a server reply. The
 * module also checks a team against a puzzle's required career and quality counts, and decides
 * from configuration and VIP level whether more attempts can be bought.
 */
using System.Collections.Generic;
using ProtoMessage;

public class RiddleModule : BaseObject
{
    public RiddleModule()
    {
        AutoRegisterToModuleManager = true;
    }
    
    /// <summary>
    /// 预言剩余次数
    /// </summary>
    public int GoldChallengeCount { get; private set; }
    /// <summary>
    /// 英雄剩余次数
    /// </summary>
    public int HeroChallengeCount { get; private set; }
    /// <summary>
    /// 成长剩余次数
    /// </summary>
    public int GrowChallengeCount { get; private set; }
    /// <summary>
    /// 预言挑战总次数
    /// </summary>
    public int GoldMaxChallengeCount { get; private set; }
    /// <summary>
    /// 英雄挑战总次数
    /// </summary>
    public int HeroMaxChallengeCount { get; private set; }
    /// <summary>
    /// 成长挑战总次数
    /// </summary>
    public int GrowMaxChallengeCount { get; private set; }

    protected override void OnLoad()
    {
        base.OnLoad();
        CommandManager.Register<Res_CS_IntoDailyDungeonCMD>(ResIntoDailyDungeon);
        CommandManager.Register<Res_CS_BuyDailyNumCMD>(resBuyDailyNum);
        MessageController.Instance.AddNotification("REQ_REDPOINT", isRedPoint, false);
    }

    protected override void OnRelease()
    {
        base.OnRelease();
    }

    /// <summary>
    /// 验证队伍是否符合谜题要求
    /// </summary>
    /// <param name="id">谜题ID</param>
    /// <param name="monsterList">FightUnit类型的怪物队伍</param>
    /// <returns></returns>
    public bool CheckIsPassRiddle(int id,List<FightUnit> monsterList)
    {
        // Each index i across mType, mShape and mNum is one requirement: exactly mNum[i] units
        // whose Carrer equals mType[i] and whose QualityLevel equals mShape[i]. More or fewer
        // matching units fail the check, an empty requirement list passes any team, and units that
        // match no requirement are ignored. For example, a requirement of type 2, shape 3 and
        // count 1 fails for a team holding two such units.
        DailySandPrototype proDailySand = PrototypeManager.GetInstance().GetPrototype<DailySandPrototype>(id);
        for (int i = 0,length = proDailySand.mType.Count; i < length; i++)
        {
            int curType = proDailySand.mType[i];
            int curQuality = proDailySand.mShape[i];
            int curNum = proDailySand.mNum[i];
            int count = 0;
            for (int j = 0, len = monsterList.Count; j < len; j++)
            {
                if ((int)monsterList[j].Carrer == curType && (int)monsterList[j].QualityLevel == curQuality)
                {
                    count++;
                }
            }
            if (count != curNum)
            {
                return false;
            }
        }
        return true;
    }
    /// <summary>
    /// Cached value parsed from the mParam of constant prototype 4. Zero doubles as "not loaded",
    /// so a configured value of 0 is parsed again on every call.
    /// </summary>
    private int basicCount;
    /// <summary>
    /// 是否可以购买试炼次数
    /// </summary>
    /// <returns></returns>
    public bool IsCanBuyCount(DailyTypeEnum type)
    {
        bool res = false;

        if (basicCount == 0)
        {
            basicCount = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(4).mParam);
        }
        int valueCount = 0;
        // At VIP level 0 no VipPrototype is looked up and the VIP bonus stays 0.
        if (PlayerSelf.Instance.VIPLevel > 0)
        {
            VipPrototype pro = PrototypeManager.GetInstance().GetPrototype<VipPrototype>(PlayerSelf.Instance.VIPLevel);
            valueCount = pro.mBuyDailyNum;
        }
        int cur = 0;
        // A type not listed below leaves cur at 0.
        switch (type)
        {
            case DailyTypeEnum.GoldDungeon:
                cur = GoldMaxChallengeCount;
                break;
            case DailyTypeEnum.GrowDungeon:
                cur = GrowMaxChallengeCount;
                break;
            case DailyTypeEnum.HeroDungeon:
                cur = HeroMaxChallengeCount;
                break;
        }
        // Compares the total (max) count, not the remaining count, against the base plus the VIP
        // bonus. With basicCount 2, a VIP bonus of 3 and GoldMaxChallengeCount 4, 4 < 5 returns
        // true; at 5 it returns false.
        res = cur < valueCount + basicCount;
        return res;
    }

    private void isRedPoint(Notification handler)
    {
        // Answers a red-point request by asking the server for fresh counts; checkRedPoint runs
        // once that reply arrives.
        ReqIntoDailyDungeon();
    }

    private void checkRedPoint()
    {
        RedPointModule module = ModuleManager.Instance.GetModule<RedPointModule>();
        // The red point shows when any of the three remaining counts is positive and hides when
        // all are zero or less.
        if (GoldChallengeCount > 0 || GrowChallengeCount > 0 || HeroChallengeCount > 0)
        {
            module.SendIsShowRedPoint(EnumRedPointID.Riddle, true);
        }
        else
        {
            module.SendIsShowRedPoint(EnumRedPointID.Riddle, false);
        }
    }

    /// <summary>
    /// 进入每日谜题(请求)
    /// </summary>
    public void ReqIntoDailyDungeon()
    {
        Req_CS_IntoDailyDungeonCMD req = new Req_CS_IntoDailyDungeonCMD();
        req.Send();
    }

    /// <summary>
    /// 进入挑战战斗(请求)
    /// </summary>
    public void ReqIntoDailyDungeonBattle(DailyTypeEnum type)
    {
        Req_CS_IntoDailyDungeonBattleCMD req = new Req_CS_IntoDailyDungeonBattleCMD();
        (req.data as Req_CS_IntoDailyDungeonBattle).DungeonType = type;
        req.Send();
    }

    /// <summary>
    /// 购买每日谜题(请求)
    /// </summary>
    /// <param name="type"></param>
    public void ReqBuyDailyNum(DailyTypeEnum type)
    {
        Req_CS_BuyDailyNumCMD req = new Req_CS_BuyDailyNumCMD();
        (req.data as Req_CS_BuyDailyNum).DungeonType = type;
        req.Send();
    }

    /// <summary>
    /// 服务器返回-进入每日谜题
    /// </summary>
    /// <param name="cmd"></param>
    private void ResIntoDailyDungeon(Command cmd)
    {
        Res_CS_IntoDailyDungeon res = cmd.data as Res_CS_IntoDailyDungeon;
        if (res != null)
        {
            // All six counts are overwritten before the red-point check and the GET_RIDDLE_DATA
            // notification, so both see the new values; a null payload changes nothing.
            GoldChallengeCount = res.GoldDungeonNum;
            GrowChallengeCount = res.GrowDungeonNum;
            HeroChallengeCount = res.HeroDungeonNum;
            GoldMaxChallengeCount = res.GoldDungeonMaxNum;
            GrowMaxChallengeCount = res.GrowDungeonMaxNum;
            HeroMaxChallengeCount = res.HeroDungeonMaxNum;
            checkRedPoint();
            MessageController.Instance.SendNotification("GET_RIDDLE_DATA", this, res);
        }
    }

    /// <summary>
    /// 服务器返回-购买每日谜题
    /// </summary>
    private void resBuyDailyNum(Command cmd)
    {
        Res_CS_BuyDailyNum res = cmd.data as Res_CS_BuyDailyNum;
        if (res != null)
        {
            // Only the bought kind's remaining and max counts change. An unlisted DungeonType
            // still runs the red-point check and the notification, with the counts unchanged.
            switch (res.DungeonType)
            {
                case DailyTypeEnum.GoldDungeon:
                    GoldChallengeCount = res.IntoNum;
                    GoldMaxChallengeCount = res.MaxNum;
                    break;
                case DailyTypeEnum.GrowDungeon:
                    GrowChallengeCount = res.IntoNum;
                    GrowMaxChallengeCount = res.MaxNum;
                    break;
                case DailyTypeEnum.HeroDungeon:
                    HeroChallengeCount = res.IntoNum;
                    HeroMaxChallengeCount = res.MaxNum;
                    break;
            }
            checkRedPoint();
            // BUY_RIDDLE_COUNT carries no payload; listeners read the updated properties instead.
            MessageController.Instance.SendNotification("BUY_RIDDLE_COUNT", this, null);
        }
    }
}
