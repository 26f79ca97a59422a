using System.Collections.Generic;
using Google.Protobuf;
using PELROZO;
using ProtoMessage;

/// <summary>
/// The logged-in role's own state. SetData fills it from the login reply (Res_SC_LoginMessage) and
/// applies the server's data pushes (Res_SC_DataSynchroMessage), handing their items and cards to
/// ItemModule and CardModule; the modules keep it up to date otherwise.
/// </summary>
public class PlayerSelf
{
    private static PlayerSelf mInstance;

    public static PlayerSelf Instance
    {
        get
        {
            if (mInstance == null)
            {
                mInstance = new PlayerSelf();
            }
            return mInstance;
        }
    }

    public long RoleID;
    public int SessionID;
    public string RoleName = string.Empty;
    public int RoleLevel;
    public int VIPLevel;
    public int RoleHeadId;
    public long RoleCreateTime;
    public long CurLevelExp;

    public int mTeachingID;
    public List<int> mUnlockTeachingIdList = new List<int>();
    public int mChapterPace;
    public int mhookChapter;
    public int mCurrentChapter;
    public int mMaxChapter;
    public int mMaxCardBag;

    /// <summary>Owned cards by card id, their ids in order, and each card's lock flag.</summary>
    public Dictionary<long, CardInfo> mHaveCardInfoDic = new Dictionary<long, CardInfo>();
    public List<long> mCardInfoIdList = new List<long>();
    public Dictionary<long, bool> mCardIsLockDic = new Dictionary<long, bool>();

    /// <summary>Formation per formation type; assist places follow the main ones at Position + 3.</summary>
    public Dictionary<FormationTypeEnum, List<FormationInfo>> mFormationInfo = new Dictionary<FormationTypeEnum, List<FormationInfo>>();
    public List<FormationTypeEnum> mFormationType = new List<FormationTypeEnum>();

    /// <summary>Template ids of cards given up (resolved) in this session.</summary>
    public List<int> mDeleteCardId = new List<int>();

    public long mNextJuniorCallFreeTime;
    public long mNextSeniorCallFreeTime;
    public long mSmallMonthCardTime;
    public long mBigMonthCardTime;

    public void SetData(IMessage data)
    {
        Res_SC_LoginMessage loginMessage = data as Res_SC_LoginMessage;
        if (loginMessage != null)
        {
            SetLoginData(loginMessage);
            return;
        }
        Res_SC_DataSynchroMessage syncMessage = data as Res_SC_DataSynchroMessage;
        if (syncMessage != null)
        {
            SetSyncData(syncMessage);
        }
    }

    private void SetLoginData(Res_SC_LoginMessage msg)
    {
        RoleID = msg.RoleId;
        SessionID = msg.SessionID;
        RoleName = msg.Name;
        RoleLevel = msg.Level;
        VIPLevel = msg.VipLevel;
        RoleHeadId = msg.HeadId;
        RoleCreateTime = msg.CreateTime;
        CurLevelExp = msg.Exp;

        mTeachingID = msg.GuideId;
        mUnlockTeachingIdList = new List<int>(msg.UnLockGuideIds);
        mChapterPace = msg.ChapterPace;
        mhookChapter = msg.HookChapter;
        mCurrentChapter = msg.CurrentChapterId;
        mMaxChapter = msg.MaxAcceptChapterId;
        mMaxCardBag = msg.MaxCardBag;

        mHaveCardInfoDic.Clear();
        mCardInfoIdList.Clear();
        mCardIsLockDic.Clear();
        foreach (CardInfo info in msg.CardInfo)
        {
            if (mHaveCardInfoDic.ContainsKey(info.Id))
            {
                continue;
            }
            mHaveCardInfoDic.Add(info.Id, info);
            mCardInfoIdList.Add(info.Id);
            mCardIsLockDic.Add(info.Id, info.IsLocked);
        }

        mFormationInfo.Clear();
        mFormationType.Clear();
        foreach (FormationType formation in msg.Formation)
        {
            FormationTypeEnum type = (FormationTypeEnum)formation.Type;
            List<FormationInfo> fmtList = new List<FormationInfo>(formation.Formation);
            foreach (FormationInfo assist in formation.Assist)
            {
                assist.Position = assist.Position + 3;
                fmtList.Add(assist);
            }
            if (!mFormationInfo.ContainsKey(type))
            {
                mFormationType.Add(type);
            }
            mFormationInfo[type] = fmtList;
        }

        mDeleteCardId.Clear();

        mNextJuniorCallFreeTime = msg.NextJuniorCallFreeTime;
        mNextSeniorCallFreeTime = msg.NextSeniorCallFreeTime;
        mSmallMonthCardTime = msg.SmallMonthCardTime;
        mBigMonthCardTime = msg.BigMonthCardTime;

        ItemModule itemModule = ModuleManager.Instance.GetModule<ItemModule>();
        if (itemModule != null)
        {
            itemModule.UpdateItemLogin(msg);
        }
        EquipmentModule equipmentModule = ModuleManager.Instance.GetModule<EquipmentModule>();
        if (equipmentModule != null)
        {
            equipmentModule.UpdateEquipment(msg);
        }
        CardModule cardModule = ModuleManager.Instance.GetModule<CardModule>();
        if (cardModule != null)
        {
            cardModule.UpdateCardBag();
        }
    }

    /// <summary>
    /// A push carries only what changed: fields left at 0 or empty are not applied (a VIP level
    /// does not go back to 0; exp is applied with a level or when not 0).
    /// </summary>
    private void SetSyncData(Res_SC_DataSynchroMessage msg)
    {
        if (msg.RoleLevel > 0)
        {
            int oldLevel = RoleLevel;
            RoleLevel = msg.RoleLevel;
            // A level gained shows the level-up popup (after a battle, back in the hub) and may unlock features.
            if (RoleLevel > oldLevel)
            {
                ModuleManager.Instance.GetModule<PlayerUpGradeModule>().UpGrade(oldLevel);
                MessageController.Instance.SendNotification("player_level_up", this, null);
            }
        }
        if (msg.RoleLevel > 0 || msg.Exp != 0)
        {
            CurLevelExp = msg.Exp;
        }
        if (msg.VipLevel > 0)
        {
            VIPLevel = msg.VipLevel;
        }
        if (!string.IsNullOrEmpty(msg.RoleName))
        {
            RoleName = msg.RoleName;
        }
        if (msg.ChapterPace > 0)
        {
            bool passed = msg.ChapterPace > mChapterPace;
            mChapterPace = msg.ChapterPace;
            // A chapter finished: the features it unlocks are told (UnlockModule).
            if (passed)
            {
                MessageController.Instance.SendNotification("GET_CHAPTER_PASSED", this, true);
            }
        }
        if (msg.MaxAcceptChapterId > 0)
        {
            mMaxChapter = msg.MaxAcceptChapterId;
        }
        if (msg.CardBag > 0)
        {
            mMaxCardBag = msg.CardBag;
        }
        if (msg.SmallMonthCardTime != 0)
        {
            mSmallMonthCardTime = msg.SmallMonthCardTime;
        }
        if (msg.BigMonthCardTime != 0)
        {
            mBigMonthCardTime = msg.BigMonthCardTime;
        }

        ItemModule itemModule = ModuleManager.Instance.GetModule<ItemModule>();
        if (itemModule != null)
        {
            itemModule.UpdateItemSync(msg);
        }
        CardModule cardModule = ModuleManager.Instance.GetModule<CardModule>();
        if (cardModule != null)
        {
            cardModule.UpdateCardData(msg);
        }
    }
}
