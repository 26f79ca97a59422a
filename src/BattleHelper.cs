/*
 * Keeps one battle's state on the client. The constructor seeds random streams from the server's
 * battle-entry message, caches offline monster properties by career and quality, and registers
 * itself as the shared instance. Each unit created here is held as waiting in three collections
 * until server or offline properties arrive for it. CanPlayGame hands the controllers over,
 * sorted, only when no unit is still waiting. Hit and HP events feed per-career damage statistics
 * and per-camp battle power totals, which go out as notifications. Death notifications update unit
 * counts and call CheckRoundEnd, which advances the round, reports a PvP round result or ends the
 * game.
 */
using UnityEngine;
using System.Collections.Generic;

using ProtoMessage;
using Google.Protobuf.Collections;
using PELROZO;
using JalreNo.UnitController;
using Damage = PELROZO.Damage;

/// <summary>战斗帮助类</summary>
public class BattleHelper
{
    /// <summary>
    /// Number of PvE rounds the server sent step counts for, taken from StepsNum.Count.
    /// CheckRoundEnd only advances to another round when this is at least TurnNum, so
    /// StepsNum[mCurRoundNum] stays in range.
    /// </summary>
    private int mPveMaxRound = 1;
    private FightScene mFightScene = null;
    /// <summary>
    /// Controllers registered but not yet handed to the scene; CanPlayGame sorts them by
    /// UpdateIndex before handing them over.
    /// </summary>
    public List<BattleController> mWaitSortList = new List<BattleController>(); //为了给战斗角色排序
    /// <summary>
    /// Units still waiting for their properties; CanPlayGame refuses to start while this is
    /// non-empty.
    /// </summary>
    public List<FightUnit> mWaitInitList = new List<FightUnit>();//用于检索
    /// <summary>
    /// Waiting units keyed by their controller's InstanceID, so a property reply carrying a client
    /// id can find its unit.
    /// </summary>
    public Dictionary<long, FightUnit> mWaitFightUnitMapping = new Dictionary<long, FightUnit>();

    public ProtoMessage.Res_CS_IntoBattle mBattleInfo = null;
    public BattleSceneConfigPrototype mBattleSceneConfigInfo = null;
    /// <summary>
    /// Zero-based index of the current round; the round-number notification shows it plus one.
    /// </summary>
    private int mCurRoundNum = 0;

    /// <summary>
    /// Remaining steps in the current round; SetStepNum only lowers it after it has been
    /// initialised.
    /// </summary>
    private int mCurStepNum = 0;

    //离线 自动进入的怪物属性
    private Dictionary<ECareerTypeID, Dictionary<EQualityLevel, InitMonsterProperty>> mOffLineProperty;

    /// <summary>
    /// CheckRoundEnd ends the whole PvP match when the wiped camp's value here is 1; otherwise only
    /// the round ends.
    /// </summary>
    public int mPVP_My_Heart = 3;
    public int mPVP_Enemy_Heart = 3;
    /// <summary>
    /// Running battle power total per camp; JoinBattlePower adds to it and
    /// UpdateBattlerPowerHandler subtracts lost power from it.
    /// </summary>
    private Dictionary<EnumFightCamp, long> mBattlePowers;
    /// <summary>
    /// One statistics entry per career index, in order, so CollectHurtHandler can index it directly
    /// with a unit's career value.
    /// </summary>
    private List<CombatStatisticsInfo> mCollectInfoList = new List<CombatStatisticsInfo>();

    private bool mPVPDisplayEnmey = false;
    /// <summary> 战斗力 更新</summary>
    public static string MY_POWER_UPDATE = "MY_BATTLE_POWER_UPDATE";
    /// <summary>
    /// Notification names this class sends through MessageController; listeners subscribe by these
    /// strings.
    /// </summary>
    public static string ENEMY_POWER_UPDATE = "ENEMY_BATTLE_POWER_UPDATE";
    public static string UPDATE_ROUND_NUMBER = "UPDATE_ROUND_NUMBER";
    public static string UPDATE_MY_MONSTER_COUNT = "UPDATE_MY_MONSTER_COUNT";
    public static string UPDATE_ENEMY_MONSTER_COUNT = "UPDATE_ENEMY_MONSTER_COUNT";
    public static string FLY_BLOOD = "FLY_BLOOD";

    public BattleHelper(Res_CS_IntoBattle info, FightScene scene)
    {
        FormationModules formationModule = ModuleManager.Instance.GetModule<FormationModules>();
        // Adds exactly one entry per career, even when no card is fielded, so the list index
        // always equals the career value.
        for (int i = 0; i < (int)ECareerTypeID.Career_num; ++i)
        {
            int upgradeID = formationModule.GetCardUpgradePidByCareer(info.BattleType, (ECareerTypeID)i);
            if (upgradeID == 0)
            {//有的副本是没有上阵英雄
                // A placeholder with group 0 keeps the later careers at their correct indices.
                mCollectInfoList.Add(new CombatStatisticsInfo(0));
                continue;
            }
            CardUpgradePrototype upgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(upgradeID);
            mCollectInfoList.Add(new CombatStatisticsInfo(upgradePrototype.mCardGroup));
        }

        mBattlePowers = new Dictionary<EnumFightCamp, long>();
        mBattlePowers.Add(EnumFightCamp.Self, 0);
        mBattlePowers.Add(EnumFightCamp.Enemy, 0);

        mFightScene = scene;
        mBattleInfo = info;

        mBattleSceneConfigInfo = PrototypeManager.GetInstance().GetPrototype<BattleSceneConfigPrototype>((int)mBattleInfo.DungeonType);
        mCurRoundNum = 0;

        // PvP seeds three separate streams from the same seed and time, so battle rolls and both
        // sides' position rolls stay separate sequences.
        if (mBattleInfo.BattleType == BattleTypeEnum.Pvp)
        {
            SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_Battle).SetRandomSeed(mBattleInfo.RandomSeed, mBattleInfo.Second);
            SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_Enemy_Position).SetRandomSeed(mBattleInfo.RandomSeed, mBattleInfo.Second);
            SuperRandom.GetInstance(SuperRandom.ERandomType.PVP_My_Position).SetRandomSeed(mBattleInfo.RandomSeed, mBattleInfo.Second);

            // The per-round PvP lists exist only when initial PvP data came with the message; in
            // every other case their properties return null.
            if (mBattleInfo.PvpInitData != null)
            {
                mPvpRoundStepList = new List<int>();
                mPVPDisplayEnmey = mBattleInfo.PvpInitData.IsVisible;
                mPvpRoundStepList.Add(mBattleInfo.PvpInitData.PvpStepNum);

                mPvpRoundTimeList = new List<long>();
                mPvpRoundEnemyTimeList = new List<long>();
                mPvpRoundTimeList.Add(mBattleInfo.PvpInitData.Deadline);
                mPvpRoundEnemyTimeList.Add(mBattleInfo.PvpInitData.TargetDeadline);
            }
        }
        else
        {
            SuperRandom.GetInstance(SuperRandom.ERandomType.Battle).SetRandomSeed(mBattleInfo.RandomSeed, mBattleInfo.Second);
            // PvE seeds only the Battle stream and records how many rounds have step counts.
            mPveMaxRound = mBattleInfo.StepsNum.Count;
        }
        mOffLineProperty = new Dictionary<ECareerTypeID, Dictionary<EQualityLevel, InitMonsterProperty>>();
        int allCount = mBattleInfo.InitMonsterProperty.Count;
        for (int i = 0; i < allCount; ++i)
        {
            InitMonsterProperty property = mBattleInfo.InitMonsterProperty[i];
            // The property's Position is read as the career and its Shape as the quality level.
            ECareerTypeID careerType = (ECareerTypeID)property.Position;
            EQualityLevel quality = (EQualityLevel)property.Shape;

            if (property.IsAssist)
            {
                // Assist entries are stored under the career value plus 3 rather than the raw
                // position, so they never overwrite a non-assist entry of the same position.
                careerType += 3;
            }

            Dictionary<EQualityLevel, InitMonsterProperty> dict;
            if (!mOffLineProperty.TryGetValue(careerType, out dict))
            {
                dict = new Dictionary<EQualityLevel, InitMonsterProperty>();
                mOffLineProperty.Add(careerType, dict);
            }

            // When the same career and quality pair appears twice, the first entry is kept and
            // later ones are ignored.
            if (!dict.ContainsKey(quality))
            {
                dict.Add(quality, property);
            }
        }

        // Runs last, once all fields are set; if an instance is already registered this call has
        // no effect.
        SetInstance(this);
    }

    public FightScene Scene
    {
        get
        {
            return mFightScene;
        }
    }

    public int CurRoundIndex
    {
        get
        {
            return mCurRoundNum;
        }
    }

    public int CurStepNum
    {
        get
        {
            return mCurStepNum;
        }
    }


    /// <summary>
    /// With isInit the value is set outright. Otherwise only a lower value is accepted, clamped at
    /// zero, and a CONSUME_STEP_TO_CLIENT notification follows. Example: at 5, passing 7 does
    /// nothing, and passing -2 stores 0 and notifies.
    /// </summary>
    public void SetStepNum(int num, bool isInit = false)
    {
        if (isInit)
        {
            mCurStepNum = num;
        }
        else
        {//只有消耗
            if (num < mCurStepNum)
            {
                mCurStepNum = num;
                if (mCurStepNum < 0)
                {
                    mCurStepNum = 0;
                }
                MessageController.Instance.SendNotification("CONSUME_STEP_TO_CLIENT", this, null);
            }
        }
    }
    #region 类单例
    static BattleHelper mInstance = null;
    public static BattleHelper GetInstance()
    {
        return mInstance;
    }
    /// <summary>
    /// The first helper wins; Delete must run before a new battle's helper is built, or GetInstance
    /// keeps returning the old one.
    /// </summary>
    private static void SetInstance(BattleHelper helper)
    {
        if (mInstance == null)
        {
            mInstance = helper;
        }

    }

    public static void Delete()
    {
        mInstance = null;
    }
    #endregion
    /// <summary>注册消息</summary>
    public void RegisterEvent()
    {
        // Both handlers stay subscribed until Release removes them; call this once per helper so a
        // handler is not added twice.
        MessageController.Instance.AddNotification("LOAD_NEXT_ROUND", LoadNextRoundHandler, false);
        MessageController.Instance.AddNotification("FIGHT_UNIT_DEAD", FightUnitDeadHandler, false);
    }

    /// <summary>释放战斗相关</summary>
    public void Release()
    {
        // The collections are cleared and set to null, so any method that touches them afterwards
        // throws; nothing here may run after Release.
        mWaitSortList.Clear();
        mWaitSortList = null;

        mWaitInitList.Clear();
        mWaitInitList = null;

        mWaitFightUnitMapping.Clear();
        mWaitFightUnitMapping = null;

        mCollectInfoList.Clear();
        mCollectInfoList = null;

        mOffLineProperty.Clear();
        mOffLineProperty = null;

        MessageController.Instance.RemoveNotification("FIGHT_UNIT_DEAD", FightUnitDeadHandler);
        MessageController.Instance.RemoveNotification("LOAD_NEXT_ROUND", LoadNextRoundHandler);
    }

    private List<long> mPvpRoundEnemyTimeList;	//PVP的每一回合的对方的剩余时间
    public List<long> PvpRoundEnemyTimeList
    {
        get { return mPvpRoundEnemyTimeList; }
    }


    private List<long> mPvpRoundTimeList;	//PVP的每一回合的剩余时间
    public List<long> PvpRoundTimeList
    {
        get { return mPvpRoundTimeList; }
    }
    private List<int> mPvpRoundStepList;	//PVP的每一回合的剩余领队技能步数
    public List<int> PvpRoundStepList
    {
        get { return mPvpRoundStepList; }
    }
    private Res_CS_RoundOutcome mPvpRoundInfo;	//PVP有下回合的信息
    public Res_CS_RoundOutcome PvpRoundInfo
    {
        get { return mPvpRoundInfo; }
        set { mPvpRoundInfo = value; }
    }
    /// <summary> PVP每一回合怪物是否可见 </summary>
    public bool PVPDisplayEnmey
    {
        get { return mPVPDisplayEnmey; }
        set { mPVPDisplayEnmey = value; }
    }
    /// <summary> PVP 是否下一回合信息已经到来</summary>
    public bool IsReadyNextRound_PVP()
    {
        if (mPvpRoundInfo == null)
        {
            return false;
        }
        if (PvpRoundInfo.TurnNum == mCurRoundNum)
        {
            return true;
        }
        return false;
    }

    /// <summary>保存卡片用于显示翻牌页面</summary>
    public List<WillShowSpineInfo> SaveFightUnitCard(out RepeatedField<MonsterTemp> callingList, out RepeatedField<MonsterTemp> nonCallingList)
    {
        callingList = new RepeatedField<MonsterTemp>();
        nonCallingList = new RepeatedField<MonsterTemp>();

        List<WillShowSpineInfo> returnList = new List<WillShowSpineInfo>();
        List<FightUnit> unitList = mFightScene.mCampFightUnitCamp[EnumFightCamp.Self];
        // Sorts the scene's own Self list in place, strongest first, so only the highest-power
        // units are kept. Example: with 5 units and MonsterRetainNum 3, the three with the largest
        // InitBattlePower are saved.
        unitList.Sort(SortForSaveCard);

        for (int i = 0; i < mBattleInfo.MonsterRetainNum && i < unitList.Count; ++i)//服务端会发 MonsterRetainNum 个怪物 临时
        {
            FightUnit unit = unitList[i];

            MonsterTemp tem = new MonsterTemp();
            tem.TransId = unit.mUpdateIndex;
            tem.IsHaveSkill = unit.IsOpenActiveSkill;
            tem.Hp = unit.CurrentHP;

            // The two output lists are split by mIsCalling; the returned display list keeps all
            // kept units in power order.
            if (unit.mIsCalling)
            {
                callingList.Add(tem);
            }
            else
            {
                nonCallingList.Add(tem);
            }
            returnList.Add(new WillShowSpineInfo(unit.ProtoID, unit.QualityLevel, unit.InitBattlePower));
        }
        return returnList;
    }

    /// <summary>
    /// Orders units by descending InitBattlePower; equal powers compare as 0, so their order after
    /// List.Sort is not fixed.
    /// </summary>
    private int SortForSaveCard(FightUnit one, FightUnit two)
    {
        if (one.InitBattlePower > two.InitBattlePower)
        {
            return -1;
        }
        else if (one.InitBattlePower < two.InitBattlePower)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Raises the maximum attack and hurt values in info to the largest per-career totals, keeping
    /// any larger value info already held.
    /// </summary>
    public void GetCombatStatisticsInfo(ref GameOverInfo info)
    {
        for (int i = 0; i < (int)ECareerTypeID.Career_num; ++i)
        {
            if (mCollectInfoList[i].mAttackValue > info.mMaxAttackValue)
            {
                info.mMaxAttackValue = mCollectInfoList[i].mAttackValue;
            }

            if (mCollectInfoList[i].mHurtValue > info.mMaxHurtValue)
            {
                info.mMaxHurtValue = mCollectInfoList[i].mHurtValue;
            }
        }
        // Hands over the same list object, not a copy; Release later clears that object, so the
        // caller must read it before Release.
        info.mCollectInfoList = mCollectInfoList;
    }

    /// <summary>创建战斗单元</summary>
    public FightUnit CreateFightUnit(string modelPrefab, EQualityLevel quality, List<int> skillList)
    {
        // The unit comes from UnitManager with its quality and skill list set; callers add the
        // prototype, camp and scene placement.
        FightUnit returnValue = UnitManager.Instance.CreateUnit(EnumUnitType.FightUnit, modelPrefab, true, true, LoadCachType.HeroModel) as FightUnit;
        returnValue.QualityLevel = quality;
        returnValue.InitSkill(skillList);
        return returnValue;
    }

    /// <summary>
    /// Builds our side's units from the server's saved monsters, if any; each one leaves the
    /// waiting state at once because its properties come with it.
    /// </summary>
    public void LoadSelfFightUnitFromServer()
    {
        if (mBattleInfo.MonsterTemp == null)
        {
            return;
        }
        int count = mBattleInfo.MonsterTemp.Count;

        if (count <= 0)
        {
            return;
        }
        for (int i = 0; i < count; ++i)
        {
            MonsterTemp temp = mBattleInfo.MonsterTemp[i];
            CreateFightUnitByServerInfo(temp);
        }
    }

    public void CreateFightUnitByServerInfo(MonsterTemp monsterTemp, EnumFightCamp camp = EnumFightCamp.Self)
    {
        // A zero card upgrade id marks an empty slot and creates nothing.
        if (monsterTemp.CardUpgradePid == 0)
        {
            return;
        }
        // Passes false for the creation effect, so restored units appear without it.
        FightUnit unit = CreatePalyerFightUnit(monsterTemp.CardUpgradePid, (EQualityLevel)monsterTemp.Shape, camp, false);
        unit.SetProperty(monsterTemp.PropertyEntrys);
        unit.mIsCalling = monsterTemp.IsCalling;
        JoinBattlePower(unit, monsterTemp.BattlePower);
        // The leader skill button is registered only for our own gold-or-better units that the
        // server says have the skill.
        if (camp == EnumFightCamp.Self && monsterTemp.IsHaveSkill && monsterTemp.Shape >= (int)EQualityLevel.Gold)
        {//是金色并且激活领队技能
            MessageController.Instance.SendNotification(GameUI.REGISTER_SKILL_BTN, this, unit);
        }
        unit.mUpdateIndex = monsterTemp.TransId;
        // The properties are already applied here, so the unit is taken off the waiting list right
        // away.
        mWaitInitList.Remove(unit);
    }

    /// <summary> 三消创建怪物</summary>
    public FightUnit CreateSelfFightUnitBySanXiao(int cardUpgradeID, EQualityLevel quality)
    {
        // Creates a unit from a three-match, then requests its properties from the server.
        FightUnit unit = CreatePalyerFightUnit(cardUpgradeID, quality);
        if (quality >= EQualityLevel.Gold)
        {//是金色并且激活领队技能
            // Gold units register the leader skill button only in Tower and Dungeon battles.
            if (mBattleInfo.BattleType == BattleTypeEnum.Tower || mBattleInfo.BattleType == BattleTypeEnum.Dungeon)
            {
                MessageController.Instance.SendNotification(GameUI.REGISTER_SKILL_BTN, this, unit);
            }
        }

        ModuleManager.Instance.GetModule<BattleModule>().ReqCardProperty(unit.mLogicID, unit.Carrer, quality);
        // Outside PvP, the cached offline properties are applied at once rather than waiting for
        // the server reply.
        if (mBattleInfo.BattleType != BattleTypeEnum.Pvp)
        {
            //离线自动进入
            SetFightUnitProperty__Offline(unit.mLogicID, unit.Carrer, quality);
        }

        return unit;
    }

    public FightUnit CreateSelfFightUnitByAssistant(int cardUpgradeID, EQualityLevel quality, ECareerTypeID career)
    {
        FightUnit unit = CreatePalyerFightUnit(cardUpgradeID, quality);

        // Requests the helper monster from the server and, just as for a three-match unit, fills
        // it at once from the offline cache.
        ModuleManager.Instance.GetModule<BattleModule>().ReqCallingHelperMonster(unit.mLogicID, career);

        //离线自动进入
        SetFightUnitProperty__Offline(unit.mLogicID, career, quality);

        // When play has already started there is no CanPlayGame call to come, so the controller
        // joins the scene list and begins directly. Clearing the waiting collections also drops
        // any other pending entries.
        if (mFightScene.CurFightSceneState == FightScene.EFightSceneState.Play)
        {
            FightController fc = unit.Controller as FightController;
            mFightScene.mBattleControllerList.Add(fc);
            fc.BattleBegin();
            mWaitSortList.Clear();
            mWaitInitList.Clear();
            mWaitFightUnitMapping.Clear();
        }

        return unit;
    }

    private FightUnit CreatePalyerFightUnit(int cardUpgradeID, EQualityLevel quality, EnumFightCamp camp = EnumFightCamp.Self, bool playCreateEffect = true)
    {
        // Resolves the prefab through the upgrade prototype's card group to the card prototype,
        // under Prefab/Unit/.
        CardUpgradePrototype upgradePrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(cardUpgradeID);
        CardPrototype cardPrototype = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(upgradePrototype.mCardGroup);
        string fullPath = "Prefab/Unit/" + cardPrototype.mPrefab;

        FightUnit unit = CreateFightUnit(fullPath, quality, upgradePrototype.mSkillList);

        unit.Carrer = (ECareerTypeID)cardPrototype.mCardType;
        unit.SetProtoID(upgradePrototype.mCardGroup);
        unit.DeadEffectAudioID = cardPrototype.mDeadSoundId;
        // These handlers feed damage statistics and per-camp battle power, and stay attached for
        // the unit's lifetime.
        unit.BeHitHandler += CollectHurtHandler;
        unit.SyncCurHPEvent += UpdateBattlerPowerHandler;
        // Placed at scale 1 in the given camp, after which the camp's unit count is re-sent.
        mFightScene.AddSpineUnitInScene(unit, camp, 1, playCreateEffect);

        UpdateMonsterCount(camp);
        return unit;
    }

    /// <summary>
    /// Applies a PvP property reply. Our own units are found by ClientId among the waiting units
    /// and then leave the waiting state. Enemy units are created here from the reply. Outside PvP
    /// it does nothing.
    /// </summary>
    public void AddFightUnitInfo(Res_CS_MonsterProperty monsterProperty)
    {
        if (mBattleInfo.BattleType != BattleTypeEnum.Pvp)
        {
            return;
        }
        if (monsterProperty.IsSelf)
        {
            if (mWaitFightUnitMapping.ContainsKey(monsterProperty.ClientId))
            {
                mWaitFightUnitMapping[monsterProperty.ClientId].mUpdateIndex = monsterProperty.TransId;
                mWaitFightUnitMapping[monsterProperty.ClientId].SetProperty(monsterProperty.PropertyEntrys);
                mWaitFightUnitMapping[monsterProperty.ClientId].mIsCalling = false;
                mWaitInitList.Remove(mWaitFightUnitMapping[monsterProperty.ClientId]);
                JoinBattlePower(mWaitFightUnitMapping[monsterProperty.ClientId], monsterProperty.BattlePower);
                // Removing the mapping means a second reply with the same ClientId only logs an
                // error.
                mWaitFightUnitMapping.Remove(monsterProperty.ClientId);
            }
            else
            {
                GameDebug.LogError("不存在 client id = " + monsterProperty.ClientId);
            }
        }
        else
        {
            // An enemy reply with Pid 0 is logged and creates nothing.
            if (monsterProperty.Pid == 0)
            {
                Debug.LogError("monsterProperty.Pid == 0");
                return;
            }
            FightUnit unit = CreatePalyerFightUnit(monsterProperty.Pid, (EQualityLevel)monsterProperty.Shape, EnumFightCamp.Enemy);
            unit.SetProperty(monsterProperty.PropertyEntrys);
            unit.mIsCalling = false;
            JoinBattlePower(unit, monsterProperty.BattlePower);
            unit.mUpdateIndex = monsterProperty.TransId;
            mWaitInitList.Remove(unit);
        }
    }

    /// <summary>
    /// Replays property replies that arrived earlier; a null list is ignored.
    /// </summary>
    public void AddFightUnitByServerCache(List<Res_CS_MonsterProperty> monsterCache)
    {
        if (monsterCache == null)
        {
            return;
        }
        int len = monsterCache.Count;
        for (int i = 0; i < len; ++i)
        {
            AddFightUnitInfo(monsterCache[i]);
        }
    }

    /// <summary>
    /// Fills a waiting unit from the constructor's career-and-quality cache. A missing client id, a
    /// missing cache, or no entry for that career or quality leaves the unit waiting.
    /// </summary>
    public void SetFightUnitProperty__Offline(long clientId, ECareerTypeID carrer, EQualityLevel qualityLevel)
    {
        if (!mWaitFightUnitMapping.ContainsKey(clientId))
        {
            Debug.LogError("不存在这个 client id");
            return;
        }

        if (mOffLineProperty == null)
        {
            Debug.LogError("mOffLineProperty is null");
            return;
        }

        Dictionary<EQualityLevel, InitMonsterProperty> dict = null;
        if (mOffLineProperty.TryGetValue(carrer, out dict))
        {
            InitMonsterProperty property = null;
            if (dict.TryGetValue(qualityLevel, out property))
            {
                int transid = 0;
                if (mFightScene.mCampFightUnitCamp.ContainsKey(EnumFightCamp.Self))
                {
                    // The update index becomes the Self unit count minus one, floored at 0.
                    // Example: 4 Self units give index 3.
                    transid = mFightScene.mCampFightUnitCamp[EnumFightCamp.Self].Count;//防止战场中有墓碑
                    if (transid > 0)
                    {
                        transid--;
                    }
                }
                mWaitFightUnitMapping[clientId].mUpdateIndex = transid;
                mWaitFightUnitMapping[clientId].SetProperty(property.PropertyEntrys);
                mWaitFightUnitMapping[clientId].mIsCalling = false;
                JoinBattlePower(mWaitFightUnitMapping[clientId], property.BattlePower);
                mWaitInitList.Remove(mWaitFightUnitMapping[clientId]);
                mWaitFightUnitMapping.Remove(clientId);
            }
        }
    }


    /// <summary>统一控制战斗单位的开始更新</summary>
    public void RegisteFightUnit(BattleController battleController)
    {
        if (battleController.RegistedUpdate)
        {
            return;
        }
        // Daily battles skip the waiting stage and the scene updates the controller straight away.
        if (IsDailyBattle())
        {
            mFightScene.mBattleControllerList.Add((BattleController)battleController);
            battleController.RegistedUpdate = true;
        }
        else if ((battleController as FightController) != null)
        {
            FightController fc = (battleController as FightController);
            FightUnit unit = fc.Unit as FightUnit;
            // Dictionary.Add throws if the same InstanceID is registered twice while still
            // waiting; the RegistedUpdate check above guards against re-registering one
            // controller.
            mWaitFightUnitMapping.Add(fc.InstanceID, unit);
            mWaitSortList.Add((BattleController)fc);
            mWaitInitList.Add(unit);
            battleController.RegistedUpdate = true;
        }
        else
        {
            // Anything that is neither a daily-battle controller nor a FightController is cast as
            // a BulletController and added directly.
            mFightScene.mBattleControllerList.Add((BattleController)(battleController as BulletController));
            battleController.RegistedUpdate = true;
        }
    }

    /// <summary>释放所有缓存的战斗单位</summary>
    public void ReleaseAllFightUnit()
    {
        // Clearing RegistedUpdate lets RegisteFightUnit accept these controllers again later
        // instead of returning early.
        for (int i = 0; i < mWaitSortList.Count; ++i)
        {
            IFixedUpdate update = mWaitSortList[i] as IFixedUpdate;
            update.RegistedUpdate = false;
        }

        for (int i = 0; i < mFightScene.mBattleControllerList.Count; i++)
        {
            IFixedUpdate update = (IFixedUpdate)mFightScene.mBattleControllerList[i];
            update.RegistedUpdate = false;
        }
        mWaitSortList.Clear();
        mWaitInitList.Clear();
        mWaitFightUnitMapping.Clear();
        mFightScene.mBattleControllerList.Clear();
    }

    /// <summary>
    /// Returns false and hands nothing over while any unit still lacks properties. Otherwise it
    /// appends the waiting controllers in UpdateIndex order to list and resets all three waiting
    /// collections.
    /// </summary>
    public bool CanPlayGame(ref List<BattleController> list)
    {
        if (mWaitInitList.Count != 0)
        {
            GameDebug.LogError("有" + mWaitInitList.Count + "个战斗单位未能设置数据");
            return false;
        }
        mWaitSortList.Sort(Sort);
        list.AddRange(mWaitSortList);
        mWaitSortList.Clear();
        mWaitInitList.Clear();
        mWaitFightUnitMapping.Clear();
        return true;
    }

    /// <summary>
    /// Ascending UpdateIndex, so lower indices update first; both arguments must implement
    /// IUnitController.
    /// </summary>
    private int Sort(IFixedUpdate one, IFixedUpdate two)
    {
        IUnitController ufc = one as IUnitController;
        IUnitController uRep = two as IUnitController;

        if (ufc.UpdateIndex > uRep.UpdateIndex)
        {
            return 1;
        }
        if (ufc.UpdateIndex < uRep.UpdateIndex)
        {
            return -1;
        }
        return 0;
    }
    /// <summary>根据数据读取关卡数据</summary>
    public void LoadEmenyFromPrototypeDate(Res_CS_IntoBattle mBattleInfo, int roundNum)
    {
        if (mBattleInfo == null)
        {
            return;
        }
        // Sends the one-based round and the total round count. Example: roundNum 0 with TurnNum 3
        // sends [1, 3].
        int[] intArray = new int[2] { roundNum + 1, mBattleInfo.TurnNum };
        MessageController.Instance.SendNotification(UPDATE_ROUND_NUMBER, this, intArray);
        int monsterGroupID = 0;
        // Only Dungeon and Tower pick a monster group; every other type keeps 0 and returns below
        // after logging.
        switch (mBattleInfo.BattleType)
        {
            case BattleTypeEnum.Dungeon:
            case BattleTypeEnum.Tower:
                if (mBattleSceneConfigInfo != null && mBattleSceneConfigInfo.mMonsterList != null && mBattleSceneConfigInfo.mMonsterList.Count > roundNum)
                {
                    monsterGroupID = mBattleSceneConfigInfo.mMonsterList[roundNum];
                }
                else
                {
                    Debug.LogError("怪物组 少于 副本回合数");
                }
                break;
        }
        if (monsterGroupID <= 0)
        {
            GameDebug.LogError("monsterGroupID error");
            return;
        }
        MonsterGroupPrototype groupPrototype = PrototypeManager.GetInstance().GetPrototype<MonsterGroupPrototype>(monsterGroupID);
        int len = groupPrototype.mMonsterIDList.Count;
        for (int i = 0; i < len; i++)
        {
            int monsterID = groupPrototype.mMonsterIDList[i];
            // mCountList is read at the same index as mMonsterIDList, so the two lists must be the
            // same length.
            int count = groupPrototype.mCountList[i];

            MonsterPrototype monsterPrototype = PrototypeManager.GetInstance().GetPrototype<MonsterPrototype>(monsterID);
            string fullPath = "Prefab/Unit/" + monsterPrototype.mPrefab;
            for (int j = 0; j < count; ++j)
            {
                FightUnit fg = CreateFightUnit(fullPath, (EQualityLevel)monsterPrototype.mQualityLevel, monsterPrototype.mSkillList);
                // A monster borrows its card group's row (tombstone, close-up art).
                fg.SetProtoID(monsterPrototype.mCardGroup);
                fg.DeadEffectAudioID = monsterPrototype.mDeadSoundId;
                // Monster stats come straight from the prototype, so the unit needs no server
                // reply and leaves the waiting list at once.
                mWaitInitList.Remove(fg);
                fg.SetProperty(monsterPrototype);
                fg.Carrer = (ECareerTypeID)monsterPrototype.mCareerType;
                fg.BeHitHandler += CollectHurtHandler;
                fg.SyncCurHPEvent += UpdateBattlerPowerHandler;
                mFightScene.AddSpineUnitInScene(fg, EnumFightCamp.Enemy, monsterPrototype.mModelScale, true);
                JoinBattlePower(fg, monsterPrototype.mBattlePower);
            }
        }
    }

    /// <summary>
    /// Records the unit's initial power, adds it to its camp's total and broadcasts the new total
    /// for that camp.
    /// </summary>
    private void JoinBattlePower(FightUnit fu, long power)
    {
        EnumFightCamp camp = fu.Camp;
        fu.InitBattlePower = power;
        long myNewPower = mBattlePowers[camp] += power;
        if (camp == EnumFightCamp.Enemy)
        {
            MessageController.Instance.SendNotification(ENEMY_POWER_UPDATE, this, mBattlePowers[EnumFightCamp.Enemy]);
        }
        else
        {
            MessageController.Instance.SendNotification(MY_POWER_UPDATE, this, mBattlePowers[EnumFightCamp.Self]);
        }
    }

    /// <summary>
    /// On death the unit's whole current power is removed. Otherwise power scales with the HP
    /// fraction, clamped to 0..1. Example: InitHp 1000, curHP 400 and InitBattlePower 500 give 200;
    /// if CurBattlePower was 500, the camp total drops by 300.
    /// </summary>
    private void UpdateBattlerPowerHandler(FightUnit beHit, int curHP)
    {
        EnumFightCamp camp = beHit.Camp;

        if (curHP <= 0)
        {//死亡，减去当前战力
            mBattlePowers[camp] -= beHit.CurBattlePower;
            beHit.CurBattlePower = 0;
        }
        else
        {
            float percentInit = Mathf.Clamp01((float)curHP / beHit.InitHp);
            long newCurPower = (long)(beHit.InitBattlePower * percentInit);
            long subValue = beHit.CurBattlePower - newCurPower;

            mBattlePowers[camp] -= subValue;
            beHit.CurBattlePower = newCurPower;
        }

        if (camp == EnumFightCamp.Enemy)
        {
            MessageController.Instance.SendNotification(ENEMY_POWER_UPDATE, this, mBattlePowers[EnumFightCamp.Enemy]);
        }
        else
        {
            MessageController.Instance.SendNotification(MY_POWER_UPDATE, this, mBattlePowers[EnumFightCamp.Self]);
        }
    }

    /// <summary>
    /// Resets every camp total to zero and sends zero counts: a one-element int array for our side
    /// and a plain 0 for the enemy, matching the payload shapes UpdateMonsterCount uses.
    /// </summary>
    private void ClearAllBattlePowerAndNumber()
    {
        for (int i = 0; i < (int)EnumFightCamp.Camp_num; ++i)
        {
            mBattlePowers[(EnumFightCamp)i] = 0;
        }
        MessageController.Instance.SendNotification(ENEMY_POWER_UPDATE, this, mBattlePowers[EnumFightCamp.Enemy]);
        MessageController.Instance.SendNotification(MY_POWER_UPDATE, this, mBattlePowers[EnumFightCamp.Self]);

        MessageController.Instance.SendNotification(UPDATE_MY_MONSTER_COUNT, this, new int[1]);
        MessageController.Instance.SendNotification(UPDATE_ENEMY_MONSTER_COUNT, this, 0);
    }

    /// <summary>
    /// Our side sends [current count, MonsterRetainNum] and the enemy sends only the count; a
    /// missing camp list counts as 0.
    /// </summary>
    public void UpdateMonsterCount(EnumFightCamp camp)
    {
        int number = 0;
        if ((mFightScene.mCampFightUnitCamp != null) && mFightScene.mCampFightUnitCamp.ContainsKey(camp))
        {
            number = mFightScene.mCampFightUnitCamp[camp].Count;
        }
        if (camp == EnumFightCamp.Self)
        {
            int[] intArray = new int[2] { number, mBattleInfo.MonsterRetainNum };
            MessageController.Instance.SendNotification(UPDATE_MY_MONSTER_COUNT, this, intArray);
        }
        else if (camp == EnumFightCamp.Enemy)
        {
            MessageController.Instance.SendNotification(UPDATE_ENEMY_MONSTER_COUNT, this, number);
        }
    }

    #region 回调
    private void LoadNextRoundHandler(Notification handler)
    {
        // PvP rebuilds the whole field for the next round. PvE keeps our units, moves them back to
        // their start positions and loads the enemy group for mCurRoundNum, which CheckRoundEnd
        // has already advanced.
        mFightScene.RemoveAllTombstone();
        if (mBattleInfo.BattleType == BattleTypeEnum.Pvp)
        {
            mFightScene.ClearAllFightUnit();
            ClearAllBattlePowerAndNumber();
            mFightScene.PVPDisplayEnmeyCache = PVPDisplayEnmey;
            Debug.Log("LoadNextRoundHandler pvp PVPDisplayEnmey = " + PVPDisplayEnmey);
        }
        else
        {
            //加载下一个回合
            List<FightUnit> compare = mFightScene.mCampFightUnitCamp[EnumFightCamp.Self];
            for (int i = 0, len = compare.Count; i < len; i++)
            {
                compare[i].BackInitPosition();//我方站位重置
            }
            LoadEmenyFromPrototypeDate(mBattleInfo, mCurRoundNum);

        }
    }

    /// <summary>
    /// Expects the notification content to be the dead FightUnit. It is removed from its camp, both
    /// counts are refreshed, and that camp is checked for a round end.
    /// </summary>
    private void FightUnitDeadHandler(Notification handler)
    {
        FightUnit fu = handler.Content as FightUnit;
        EnumFightCamp camp = fu.Camp;
        mFightScene.mCampFightUnitCamp[camp].Remove(fu);

        UpdateMonsterCount(EnumFightCamp.Self);
        UpdateMonsterCount(EnumFightCamp.Enemy);
        CheckRoundEnd(camp);
    }

    /// <summary>
    /// A camp reaching zero units ends the round; so does a camp with none when play starts.
    /// </summary>
    public void CheckRoundEnd(EnumFightCamp camp)
    {
        if (mFightScene.mCampFightUnitCamp[camp].Count == 0)
        {//一个回合完结
            if (mBattleInfo.BattleType == BattleTypeEnum.Dungeon || mBattleInfo.BattleType == BattleTypeEnum.Tower)
            {
                if (camp == EnumFightCamp.Enemy)
                {
                    Debug.LogError("取得一个回合的胜利");
                    // PvE advances only while rounds remain and step counts cover all TurnNum
                    // rounds. Example with TurnNum 3: wins in rounds 0 and 1 advance, and a win in
                    // round 2 ends the game as a victory.
                    if (mCurRoundNum < mBattleInfo.TurnNum - 1 && mPveMaxRound >= mBattleInfo.TurnNum)
                    {
                        ++mCurRoundNum;
                        SetStepNum(mBattleInfo.StepsNum[mCurRoundNum], true);
                        MessageController.Instance.SendNotification("ROUND_END", this, null);
                        mFightScene.ChangeSceneState(FightScene.EFightSceneState.Wait);
                    }
                    else
                    {
                        Debug.LogError("最终的胜利");
                        mFightScene.GameOver(true, 0);
                    }
                    return;
                }
                else
                {
                    Debug.LogError("失败");
                    mFightScene.GameOver(false, 0);
                }
            }
            else if (mBattleInfo.BattleType == BattleTypeEnum.Pvp)
            {
                bool GameOver = false;
                // The && pairs bind before ||, so the match ends only when the wiped camp is the
                // one with a single heart left.
                if (mPVP_Enemy_Heart == 1 && (camp == EnumFightCamp.Enemy) ||
                    mPVP_My_Heart == 1 && (camp == EnumFightCamp.Self))
                {
                    GameOver = true;
                }
                if (GameOver)
                {
                    // The match is won when the wiped camp is the enemy.
                    mFightScene.GameOver(camp == EnumFightCamp.Enemy, 0);
                }
                else
                {
                    mFightScene.ChangeSceneState(FightScene.EFightSceneState.Over);
                    ModuleManager.Instance.GetModule<BattleModule>().PVPRoundEnd(camp == EnumFightCamp.Enemy);
                    ++mCurRoundNum;
                }
            }
            // The PvE advance and victory paths return early, so only the loss and PvP paths clear
            // bullets. The loop needs RemoveBullet to take the bullet out of BulletList, or it
            // never ends.
            while (mFightScene.BulletList.Count > 0)
            {
                mFightScene.RemoveBullet(mFightScene.BulletList[0]);
            }
        }
    }

    /// <summary>
    /// Healing is left out of the statistics. Damage dealt by our units is added to the attacker's
    /// career, and damage our units take from others is added to the victim's career. FLY_BLOOD is
    /// sent for every hit, healing included.
    /// </summary>
    private void CollectHurtHandler(FightUnit beHit, Damage damage)
    {
        if (damage.Type == Damage.EDamageType.cure)
        {//治疗不归属至伤害的统计
        }
        else if (damage.mDamageValue > 0 && damage.mAttacker != null)
        {
            //统计攻击和承受伤害信息
            FightUnit attack = damage.mAttacker;
            if (attack.Camp == EnumFightCamp.Self)
            {
                mCollectInfoList[(int)attack.Carrer].mAttackValue += damage.mDamageValue;
            }
            else
            {
                if (beHit.Camp == EnumFightCamp.Self)
                {
                    mCollectInfoList[(int)beHit.Carrer].mHurtValue += damage.mDamageValue;
                }
            }
        }
        MessageController.Instance.SendNotification(FLY_BLOOD, beHit, damage);
    }
    #endregion

    /// <summary>
    /// True for the three daily battle types; these register controllers straight into the scene,
    /// without the waiting stage.
    /// </summary>
    public bool IsDailyBattle()
    {
        if (mBattleInfo.BattleType == BattleTypeEnum.DailyGold ||
            mBattleInfo.BattleType == BattleTypeEnum.DailyGrow ||
            mBattleInfo.BattleType == BattleTypeEnum.DailyHero)
        {
            return true;
        }
        return false;
    }
}
