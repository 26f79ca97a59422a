/*
 * Runs the client side of a battle. OnLoad registers the server reply handlers, SetBattleInfo
 * receives the fight scene and battle data, and summoning, step counting, PVP rounds and
 * settlement then go through BattleHelper. Each server reply is either turned into a notification
 * for the UI or handed to the helper. While a PVP scene loads, unit properties and enemy step
 * counts are cached until the helper for that scene exists. Play is deferred through mWaitPlay
 * until OnUpdate finds every summoned unit ready. Settlement runs as two chained coroutines that
 * gather statistics and board state before the request is sent.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using ProtoMessage;
using SanXiao_Sand_Table;
using System;
using PELROZO;

public class BattleModule : BaseObject, IUpdate
{
    public bool RegistedUpdate { get; set; }

    /// <summary>
    /// Names of the notifications this module sends through MessageController to its listeners.
    /// </summary>
    public const string PVP_NEXT_ROUND = "PVP_NEXT_ROUND";
    public const string UPDATE_SANXIAO_STEP = "UPDATE_SANXIAO_STEP";
    public const string START_BATTLE_STEP_ONE = "START_BATTLE_STEP_ONE";
    public const string START_BATTLE_STEP_TWO = "START_BATTLE_STEP_TWO";
    public const string GAMEOVER = "GAMEOVER";
    public const string UPDATE_HELPER_CELL = "UPDATE_HELPER_CELL";
    public const string UPDATE_PVP_ENEMY_STEP = "UPDATE_PVP_ENEMY_STEP";
    public const string PVP_ENEMY_DISPLAY = "PVP_ENEMY_DISPLAY";

    /// <summary>
    /// The result record is filled in stages. BattleEnd_step_One sets victory, type and steps, step
    /// two adds combat statistics, and ResBattleSettlement adds rewards and PVP scores before it
    /// goes out with GAMEOVER.
    /// </summary>
    GameOverInfo                    mOverInfo               = null;
    BattleHelper                    mBattleHelper           = null;
    /// <summary>
    /// Holds unit-property replies that arrive while a PVP scene loads. It is non-null only between
    /// PVP_Cache_Create and JoinPVPBattleSceneComplete.
    /// </summary>
    List<Res_CS_MonsterProperty>    mPVPMonsterCache        = null;
    /// <summary>
    /// False only while a PVP scene loads, which makes ResCardProperty and ResUpdateEnemyStep cache
    /// replies instead of passing them on. It starts true, so battles without PVP_Cache_Create
    /// never cache.
    /// </summary>
    bool                            mIsPvpLodingComplete    = true;
    /// <summary>
    /// Only the latest enemy step reply is kept, and JoinPVPBattleSceneComplete leaves it in place.
    /// </summary>
    private Res_CS_OpponentStepsNum mPVPEnemyStepCache;
    FightScene                      mScene                  = null;
    Res_CS_IntoBattle               mBattleInfo             = null;
    /// <summary>
    /// Set by StartBattleStepTwoHandler and cleared once OnUpdate switches the scene to Play, so
    /// the switch and the round-end checks run once per start.
    /// </summary>
    bool                            mWaitPlay               = false;

    /// <summary>
    /// BattleInfo, BattleType and the other getters below read mBattleInfo, which is only set by
    /// SetBattleInfo, so they need IsInit to be true first.
    /// </summary>
    public bool IsInit { get { return mBattleInfo != null; } }
    public FightScene Scene { get { return mScene; } }
    public Res_CS_IntoBattle BattleInfo { get { return mBattleInfo; } }
    public BattleTypeEnum BattleType { get { return mBattleInfo.BattleType; } }
    /// <summary>
    /// These getters read the helper, which OnLoad takes from BattleHelper.GetInstance and
    /// SetBattleInfo replaces.
    /// </summary>
    public bool IsDailyBattle { get { return mBattleHelper.IsDailyBattle(); } }
    public BattleSceneConfigPrototype SceneConfig { get { return mBattleHelper.mBattleSceneConfigInfo; } }
    public int GetBattleSceneID { get { return mBattleInfo.DungeonType; } }
    public int GetMonsterRetainNum { get { return mBattleInfo.MonsterRetainNum; } }
    public int GetDailyTagetID { get { return mBattleInfo.DailyTagetId; } }
    public int GetPVPHeart_my { get { return mBattleHelper.mPVP_My_Heart; } }
    public int GetPVPHeart_enemy { get { return mBattleHelper.mPVP_Enemy_Heart; } }

    public List<Res_CS_MonsterProperty> PVPMonsterCache
    {
        get { return mPVPMonsterCache; }
    }

    public Res_CS_OpponentStepsNum PVPEnemyStepCache
    {
        get { return mPVPEnemyStepCache; }
    }

    public BattleModule()
    {
        this.AutoRegisterToModuleManager = true;
    }

    /// <summary>
    /// Play starts once every summoned unit has its data (CanPlayGame); until then it is tried
    /// again each frame.
    /// </summary>
    public void OnUpdate(float deltaTime)
    {
        if (mWaitPlay && mBattleHelper.CanPlayGame(ref mScene.mBattleControllerList))
        {
            mWaitPlay = false;
            mScene.ChangeSceneState(FightScene.EFightSceneState.Play);
            // A side that summoned no hero loses the round at once, the own side first.
            mBattleHelper.CheckRoundEnd(EnumFightCamp.Self);
            if (mScene.CurFightSceneState == FightScene.EFightSceneState.Play) mBattleHelper.CheckRoundEnd(EnumFightCamp.Enemy);
        }
    }

    protected override void OnLoad()
    {
        base.OnLoad();

        mOverInfo = new GameOverInfo();
        mBattleHelper = BattleHelper.GetInstance();

        // These two protocol IDs are unregistered before being registered again, so any handler
        // already held for them is dropped first; the other five are registered directly.
        CommandManager.UnRegister(Res_CS_MonsterPropertyCMD.protoID);
        CommandManager.UnRegister(Res_CS_OpponentStepsNumCMD.protoID);

        CommandManager.Register<Res_CS_MonsterPropertyCMD>(ResCardProperty);
        CommandManager.Register<Res_CS_BattleSignalCMD>(ResBattleSignalp);
        CommandManager.Register<Res_CS_StepsNumCMD>(ResStep);
        CommandManager.Register<Res_CS_BattleSettlementCMD>(ResBattleSettlement);
        CommandManager.Register<Res_CS_AssistPointerCMD>(ResUpdateHelperCell);
        CommandManager.Register<Res_CS_OpponentStepsNumCMD>(ResUpdateEnemyStep);
        CommandManager.Register<Res_CS_RoundOutcomeCMD>(ResUpdatePvpRoundInfo);
    }

    protected override void OnRelease()
    {
        base.OnRelease();

        // Release clears the PVP cache, releases and deletes the helper singleton, and unregisters
        // all seven reply handlers.
        if (mPVPMonsterCache != null)
        {
            mPVPMonsterCache.Clear();
        }
        mPVPMonsterCache = null;
        mOverInfo = null;
        if (mBattleHelper != null)
        {
            mBattleHelper.Release();
            BattleHelper.Delete();
        }

        CommandManager.UnRegister(Res_CS_MonsterPropertyCMD.protoID);
        CommandManager.UnRegister(Res_CS_StepsNumCMD.protoID);
        CommandManager.UnRegister(Res_CS_BattleSignalCMD.protoID);
        CommandManager.UnRegister(Res_CS_BattleSettlementCMD.protoID);
        CommandManager.UnRegister(Res_CS_AssistPointerCMD.protoID);
        CommandManager.UnRegister(Res_CS_OpponentStepsNumCMD.protoID);
        CommandManager.UnRegister(Res_CS_RoundOutcomeCMD.protoID);
    }

    /// <summary>
    /// Called by the fight scene as it loads: a new BattleHelper is made for this battle.
    /// </summary>
    public void SetBattleInfo(FightScene scene, Res_CS_IntoBattle info)
    {
        mScene = scene;
        mBattleInfo = info;
        // The helper from a previous battle is deleted before a new one is built for this scene
        // and data, and its events are registered right away.
        BattleHelper.Delete();
        mBattleHelper = new BattleHelper(info, scene);
        mBattleHelper.RegisterEvent();
        // Both summon notifications share one handler, which picks which one to act on from the
        // battle type.
        AddNotification("ADD_FIGHT_UNIT_BODY", AddFightUnitBodyHandler);
        AddNotification("ADD_FIGHT_UNIT_BODY_FOR_DAILY", AddFightUnitBodyHandler);
        AddNotification(START_BATTLE_STEP_TWO, StartBattleStepTwoHandler);
        // The PVP replies cached while the scene loaded go to the new helper.
        if (!mIsPvpLodingComplete)
        {
            mBattleHelper.AddFightUnitByServerCache(mPVPMonsterCache);
            JoinPVPBattleSceneComplete();
        }
    }

    /// <summary>
    /// A summon from the board or a helper slot: its fighters join the battle. In daily battles
    /// only the summons a goal counts take the field (DailyTargetItem sends them on as
    /// ADD_FIGHT_UNIT_BODY_FOR_DAILY), where they patrol.
    /// </summary>
    void AddFightUnitBodyHandler(Notification handler)
    {
        SummonInfo info = handler.Content as SummonInfo;
        // Each summon reaches this handler under both names, and only the name matching the battle
        // type is acted on, so units are added once. Example: in a daily battle,
        // ADD_FIGHT_UNIT_BODY gives true != false and returns.
        if (info == null || IsDailyBattle != (handler.Name == "ADD_FIGHT_UNIT_BODY_FOR_DAILY"))
        {
            return;
        }
        // mSummonCount units are built, each through the assistant path for a helper-slot summon
        // or through the board path otherwise.
        for (int i = 0; i < info.mSummonCount; i++)
        {
            FightUnit unit = info.mIsHelperMonster
                ? mBattleHelper.CreateSelfFightUnitByAssistant(info.mCardUpgradeID, info.mQualityLevel, info.mCareerType)
                : mBattleHelper.CreateSelfFightUnitBySanXiao(info.mCardUpgradeID, info.mQualityLevel);
            if (IsDailyBattle)
            {
                (unit.Controller as FightController).ChangeState(EnumUnitStateType.FightDailyIdle);
            }
        }
    }

    /// <summary>
    /// The board has faded out: the summoned units fight.
    /// </summary>
    void StartBattleStepTwoHandler(Notification handler)
    {
        mWaitPlay = true;
        // Calling OnUpdate here starts play in the same frame if the units are already ready;
        // otherwise the per-frame checks take over.
        OnUpdate(0);
    }

    public void RegisteBattleUnit(BattleController bc)
    {
        mBattleHelper.RegisteFightUnit(bc);
    }

    public void ReleaseAllBattleUnit()
    {
        mBattleHelper.ReleaseAllFightUnit();
    }

    /// <summary>
    /// 0 to count - 1 from the battle's random stream (PVP has its own, seeded alike on both sides).
    /// </summary>
    public ulong GetRandomNumber(ushort count)
    {
        return SuperRandom.GetInstance(BattleType == BattleTypeEnum.Pvp ? SuperRandom.ERandomType.PVP_Battle : SuperRandom.ERandomType.Battle).Rand(count);
    }

    public void AddStepForSearchGaming(int stepNum)
    {
        // The new total is stored on the helper before the notification, so listeners get the
        // updated count. Example: 3 steps left plus 5 sends 8.
        mBattleHelper.SetStepNum(mBattleHelper.CurStepNum + stepNum, true);
        MessageController.Instance.SendNotification(UPDATE_SANXIAO_STEP, this, mBattleHelper.CurStepNum);
    }

    public void CreateSelfMonster_SearchGaming(Google.Protobuf.Collections.RepeatedField<MonsterTemp> monsterInfos)
    {
        // Builds one own-camp unit per server record, in list order.
        for (int i = 0; i < monsterInfos.Count; i++)
        {
            mBattleHelper.CreateFightUnitByServerInfo(monsterInfos[i], EnumFightCamp.Self);
        }
    }

    public void CreateEnemyMonster_SearchGaming(Google.Protobuf.Collections.RepeatedField<MonsterTemp> monsterInfos)
    {
        for (int i = 0; i < monsterInfos.Count; i++)
        {
            mBattleHelper.CreateFightUnitByServerInfo(monsterInfos[i], EnumFightCamp.Enemy);
        }
    }

    /// <summary>
    /// Takes a dead unit out of its camp; BattleHelper ends the round when a camp is left empty.
    /// </summary>
    public void RemoveMonster(FightUnit unit)
    {
        MessageController.Instance.SendNotification("FIGHT_UNIT_DEAD", this, unit);
    }

    public void ReSetBattlerHelper()
    {
        mBattleHelper = BattleHelper.GetInstance();
    }

    public void ExpendStep()
    {
        // The request goes out first. In Common and Tower battles, having no steps left then
        // starts the first battle stage; PVP starts from the server's Begin signal instead.
        ReqExpendStep();

        if(mBattleHelper.mBattleInfo.BattleType == BattleTypeEnum.Common || 
            mBattleHelper.mBattleInfo.BattleType == BattleTypeEnum.Tower)
        {
            if (mBattleHelper.CurStepNum == 0)
            {
                MessageController.Instance.SendNotification(START_BATTLE_STEP_ONE, this, null);
            }
        }
    }

    public void BattleReplay()
    {
        // The replay request is sent before the battle scene is entered again.
        ReqBattleReplay();
        Singleton<SceneManager>.Instance.IntoBattleAgain();

    }

    public void PVP_Cache_Create()
    {
        // Starts PVP caching before the scene loads, reusing the list if one exists.
        mIsPvpLodingComplete = false;

        if(mPVPMonsterCache != null)
        {
            mPVPMonsterCache.Clear();
        }
        else
        {
            mPVPMonsterCache = new List<Res_CS_MonsterProperty>();
        }
    }

    public void JoinPVPBattleSceneComplete()
    {
        // Ends caching after SetBattleInfo has passed the cached units to the helper. The list is
        // dropped, so PVP_Cache_Create must run again before the next PVP load's replies arrive.
        mIsPvpLodingComplete = true;

        mPVPMonsterCache.Clear();
        mPVPMonsterCache = null;
    }

    public void ReqCardProperty(long clientId, ECareerTypeID carrer, EQualityLevel qualityLevel)
    {
        Req_CS_MonsterPropertyCMD msgCmd = new Req_CS_MonsterPropertyCMD();
        msgCmd.data.ClientId = clientId;
        // Career and quality travel in the request's Position and Shape fields as integers.
        msgCmd.data.Position = (int)carrer;
        msgCmd.data.Shape = (int)qualityLevel;
        msgCmd.Send();
        
    }

    public void ReqCallingHelperMonster(long clientId, ECareerTypeID carrer)
    {
        Req_CS_AssistMonsterPropertyCMD msgCmd = new Req_CS_AssistMonsterPropertyCMD();
        msgCmd.data.Position = (int)carrer;
        // ClientId is a repeated field here, so the single id is appended to it.
        msgCmd.data.ClientId.Add(clientId);
        msgCmd.Send();
    }

    void ReqExpendStep()
    {
        Req_CS_StepsNumCMD msgCmd = new Req_CS_StepsNumCMD();
     
        // Only the current round index goes to the server; no step count is sent.
        msgCmd.data.Turns = mBattleHelper.CurRoundIndex;
        msgCmd.Send();
    }

    public void ReqBattleEnd(bool isVictory, int usetStep)
    {
        // Settlement runs as a coroutine on Game.Instance, so the request is sent in a later
        // frame, not during this call.
        Game.Instance.StartCoroutine(BattleEnd_step_One(isVictory, usetStep));
    }

    IEnumerator BattleEnd_step_One(bool isVictory, int usetStep)
    {
        // Opens the connecting UI while settlement is prepared and sent.
        UIManager.OpenConnectingUI(false);

        Req_CS_BattleSettlementCMD msgCmd = new Req_CS_BattleSettlementCMD();
        msgCmd.data.Victory = isVictory;
        mOverInfo.IsVictory = isVictory;
        mOverInfo.mBattleType = mBattleHelper.mBattleInfo.BattleType;
        mOverInfo.mUseStep = usetStep;

        // Waits one frame before step two begins.
        yield return null;

        // This callback runs only for a won Common battle. It fills the same request with the
        // saved unit cards, the helper units and the board state, then sends it.
        Game.Instance.StartCoroutine(BattleEnd_step_Two(msgCmd, isVictory, (msgCmd_Item)=> 
        {
            Google.Protobuf.Collections.RepeatedField<MonsterTemp> helperMonsterInfoData = null;
            Google.Protobuf.Collections.RepeatedField<MonsterTemp> fighterInfoDataList = null;

            mOverInfo.mWillShowSpineInfos = mBattleHelper.SaveFightUnitCard(out helperMonsterInfoData, out fighterInfoDataList);
            SandTable sandTableData = null;
            SanXiaoObjectManager.GetInstance().SavePanelInfo(out sandTableData);

            msgCmd_Item.data.CallingMonsterTemp.AddRange(helperMonsterInfoData);
            msgCmd_Item.data.MonsterTemp.AddRange(fighterInfoDataList);
            msgCmd_Item.data.SandTableData = sandTableData;
            msgCmd.Send();

        }));
    }

    IEnumerator BattleEnd_step_Two(Req_CS_BattleSettlementCMD cmd, bool isVictory, Action<Req_CS_BattleSettlementCMD> callback)
    {
        // Combat statistics are gathered only for Dungeon, Pvp and Tower battles.
        switch(mOverInfo.mBattleType)
        {
            case BattleTypeEnum.Dungeon:
            case BattleTypeEnum.Pvp:
            case BattleTypeEnum.Tower:
            {
                mBattleHelper.GetCombatStatisticsInfo(ref mOverInfo);
            }
                break;
        }

        yield return new WaitForEndOfFrame();

        // Example: a won Common battle sends through the callback with unit and board data. A lost
        // Common battle, or any other type, sends only the victory flag.
        if(mOverInfo.mBattleType == BattleTypeEnum.Common &&
            isVictory)
        {
            callback(cmd);
        }
        else
        {
            cmd.Send();
        }
    }

    public void ReqBattleReplay()
    {
        Req_CS_DailyBattleReplayCMD msgCmd = new Req_CS_DailyBattleReplayCMD();
       
        msgCmd.Send();
    }

    public void ReqPVPTimeOut()
    {
        Req_CS_ConsumesTimeCMD msgCmd = new Req_CS_ConsumesTimeCMD();
        msgCmd.Send();
    }

    public void ReqPVPRunAway()
    {
        UIManager.OpenConnectingUI(false);
        Req_CS_ExitBattleCMD msgCmd = new Req_CS_ExitBattleCMD();
        msgCmd.Send();
    }

    public void ReqAddHelperPower(ECareerTypeID carrer, EQualityLevel level, int count)
    {
        Req_CS_AssistPointerCMD msgCmd = new Req_CS_AssistPointerCMD();
        msgCmd.data.Position = (int)carrer;
        msgCmd.data.Shape = (int)level;
        msgCmd.data.ClearNum = count;
        msgCmd.Send();
    }

    public void PVPRoundEnd(bool isVictory)
    {
        // The connecting UI opened here is closed by ResUpdatePvpRoundInfo once the round outcome
        // arrives.
        UIManager.OpenConnectingUI(false);

        Req_CS_RoundOutcomeyCMD msgCmd = new Req_CS_RoundOutcomeyCMD();
        msgCmd.data.IsVictory = isVictory;
        msgCmd.Send();
    }

    void ResCardProperty(Command cmd)
    {
        Res_CS_MonsterProperty Msgdata = cmd.data as Res_CS_MonsterProperty;
        // During PVP loading the reply is queued for SetBattleInfo; otherwise the helper receives
        // it at once.
        if (mIsPvpLodingComplete == false)
        {
            mPVPMonsterCache.Add(Msgdata);
        }
        else
        {
            mBattleHelper.AddFightUnitInfo(Msgdata);
        }
    }

    void ResStep(Command cmd)
    {
        Res_CS_StepsNum Msgdata = cmd.data as Res_CS_StepsNum;
       
        MessageController.Instance.SendNotification(UPDATE_SANXIAO_STEP, this, Msgdata.StepsNum);
    }
    
    void ResBattleSignalp(Command cmd)
    {
        Res_CS_BattleSignal Msgdata = cmd.data as Res_CS_BattleSignal;
        
        // Battle signals are handled only in PVP. Begin closes the connecting UI and starts the
        // first stage, while Wins and Faild are only logged.
        if (mBattleHelper.mBattleInfo.BattleType == BattleTypeEnum.Pvp)
        {
            switch (Msgdata.BattleFlag)
            {
                case BattleFlagEnum.Begin:
                    {
                        Debug.Log("PVP battle begin");
                        UIManager.CloseConnectingUI();
                        MessageController.Instance.SendNotification(START_BATTLE_STEP_ONE, this, null);
                    }
                    break;
                case BattleFlagEnum.Wins:
                    {
                        Debug.Log("PVP battle Win");
                    }
                    break;
                case BattleFlagEnum.Faild:
                    {
                        Debug.Log("PVP battle Faild");
                    }
                    break;
            }
        }
    }

        void ResBattleSettlement(Command cmd)
    {
        Res_CS_BattleSettlement Msgdata = cmd.data as Res_CS_BattleSettlement;

        // GAMEOVER is sent in every case; its payload is null once the module has been released.
        if (mOverInfo != null &&
            mBattleHelper != null)
        {
            mOverInfo.mGoodeItems = Msgdata.RewardList;
            mOverInfo.mBattleType = mBattleHelper.mBattleInfo.BattleType;

            if(mOverInfo.mBattleType == BattleTypeEnum.Pvp)
            {
                // Only PVP takes victory from the server reply; other types keep the flag set in
                // BattleEnd_step_One.
                mOverInfo.IsVictory = Msgdata.IsVictory;
                mOverInfo.mPVPAddCups = Msgdata.FractionChange;
                mOverInfo.mPVPAddHonor = Msgdata.HonorPointer;
                mOverInfo.mPVPAddExtraCups = Msgdata.StreakFraction;
                mOverInfo.mIsMaxHonor = Msgdata.IsMaxHonor;
                mOverInfo.mRankId = Msgdata.RankId;
            }
        }
        MessageController.Instance.SendNotification(GAMEOVER, this, mOverInfo);
    }

    void ResUpdateHelperCell(Command cmd)
    {
        Res_CS_AssistPointer Msgdata = cmd.data as Res_CS_AssistPointer;
        MessageController.Instance.SendNotification(UPDATE_HELPER_CELL, this, Msgdata);
    }

    void ResUpdateEnemyStep(Command cmd)
    {
        Res_CS_OpponentStepsNum Msgdata = cmd.data as Res_CS_OpponentStepsNum;
        // While loading, a newer reply overwrites the cached one instead of being queued.
        if (mIsPvpLodingComplete == false)
        {
            mPVPEnemyStepCache = Msgdata;
        }
        else
        {
            MessageController.Instance.SendNotification(UPDATE_PVP_ENEMY_STEP, this, Msgdata);
        }
    }

    void ResUpdatePvpRoundInfo(Command cmd)
    {
        UIManager.CloseConnectingUI();

        Res_CS_RoundOutcome Msgdata = cmd.data as Res_CS_RoundOutcome;
        mBattleHelper.PvpRoundInfo = Msgdata;
        // Each reply appends one entry to each of the three round lists and overwrites both heart
        // counts.
        mBattleHelper.PvpRoundStepList.Add(Msgdata.SelfStep);
        mBattleHelper.PvpRoundTimeList.Add(Msgdata.SelfEndTime);
        mBattleHelper.PvpRoundEnemyTimeList.Add(Msgdata.TargetEndTime);
        mBattleHelper.mPVP_My_Heart = Msgdata.SelfHp;
        mBattleHelper.mPVP_Enemy_Heart = Msgdata.TargetHp;
        mBattleHelper.PVPDisplayEnmey = Msgdata.IsVisible;

        // All three PVP random streams are reseeded with the battle's fixed seed and second every
        // round, so each round's random sequences start over from the same point.
        ulong randomSeed = mBattleHelper.mBattleInfo.RandomSeed;
        ulong randomSecond = mBattleHelper.mBattleInfo.Second;
        SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_Battle).SetRandomSeed(randomSeed, randomSecond);
        SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_Enemy_Position).SetRandomSeed(randomSeed, randomSecond);
        SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_My_Position).SetRandomSeed(randomSeed, randomSecond);

        MessageController.Instance.SendNotification(PVP_NEXT_ROUND, this, null);
    }       
}
