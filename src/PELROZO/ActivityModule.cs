/*
 * Keeps the client's copy of server-sent activity data and turns server responses into UI
 * notifications and red-point states. OnLoad registers the network response handlers and a
 * REQ_REDPOINT listener, and OnRelease removes them. The activity-list response merges activities
 * into a dictionary keyed by Pid, seeds red-point flags, rebuilds the seven-target task groups and
 * broadcasts change notifications by activity type. Reward responses edit the cached item states
 * in place before notifying. The public queries read that cache together with prototype tables.
 * After OnRelease all four dictionaries are null, and only ModifyActivityDicData recreates one of
 * them.
 */
#region using

using System;
using System.Collections.Generic;
using DG.Tweening;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

#endregion

namespace PELROZO
{
    /// <summary>
    /// Holds one cached YYActivity per Pid. Most public queries scan every entry, so their cost
    /// grows with the number of activities.
    /// </summary>
    public class ActivityModule : BaseObject
    {
        #region Variables

        /// <summary>
        /// Cached activities keyed by Pid. ModifyActivityDicData adds or replaces entries, and only
        /// OnRelease clears them, so an activity missing from a later payload keeps its last state.
        /// </summary>
        private Dictionary<int, YYActivity> activityDic;

        /// <summary>
        /// Seven-target tasks grouped by their Day value. ParseSevenTargetData rebuilds it from
        /// scratch, and each day's list is ordered by SortList.
        /// </summary>
        private Dictionary<int, List<DayTaskInfo>> sevenTargetDic;

        /// <summary>
        /// Returns the live dictionary, not a copy, so callers see later rebuilds and get null
        /// after OnRelease.
        /// </summary>
        public  Dictionary<int, List<DayTaskInfo>> SevenTargetDic
        {
            get { return sevenTargetDic; }
        }

        /// <summary>
        /// Current day from the last seven-target payload. CheckSevenTargetRed only counts
        /// unclaimed tasks whose Day is not greater than this.
        /// </summary>
        public int SeventTargetCurDay { get; private set; }

        /// <summary>
        /// Set from the last fail-package response whose PackageID is not -1; otherwise it is left
        /// unchanged.
        /// </summary>
        public int FailGiftId;
        public bool IsFirstActivituUI = true;

        public bool IsFirstFPUI = true;

        /// <summary>
        /// Red flags for activities with OpenType 0, keyed by Pid. This class only ever adds true
        /// entries, and CheckRed lights the DailyActivity red point while any value is true, so any
        /// value turning false must come from outside this class.
        /// </summary>
        public Dictionary<int, bool> ActivityRedDic = new Dictionary<int, bool>();
        /// <summary>
        /// Red flags for activities with OpenType 1 whose limited prototype has mIsInLimiteUI set,
        /// keyed by Pid. Any true value lights the LimitActivity red point.
        /// </summary>
        public Dictionary<int, bool> LimitActivityRedDic = new Dictionary<int, bool>();

        #endregion

        #region Property

        #endregion

        #region CS_LUA_INTERFACE

        #region Method

        /// <summary>
        /// The dictionaries are created here, so queries made before the first list response see
        /// empty collections instead of null.
        /// </summary>
        public ActivityModule()
        {
            activityDic = new Dictionary<int, YYActivity>();
            sevenTargetDic = new Dictionary<int, List<DayTaskInfo>>();
            AutoRegisterToModuleManager = true;
        }

        /// <summary>
        /// Registers the seven response handlers and the red-point listener. OnRelease unregisters
        /// the same set by protoID.
        /// </summary>
        protected override void OnLoad()
        {
            base.OnLoad();
            CommandManager.Register<Res_OpenActivityListCmd>(ResOpenActivityList);
            CommandManager.Register<Res_AcquireActivityRewardCmd>(ResAcquireActivityReward);
            CommandManager.Register<Res_BuyCycPackCmd>(ResBuyCycPack);
            CommandManager.Register<Res_BuyMonthCardCmd>(ResBuyMonthCard);
            CommandManager.Register<Res_FailPackageCMD>(ResFailPackage);
            CommandManager.Register<Res_OnlinePackInfoCmd>(ResOnlinePackInfo);
            CommandManager.Register<Res_RecvOnlinePackCmd>(ResRecvOnlinePack);
            // Any REQ_REDPOINT notification recomputes the daily, limited and seven-target red
            // points through IsRedPoint.
            MessageController.Instance.AddNotification("REQ_REDPOINT", IsRedPoint, false);
        }

        /// <summary>
        /// The query methods do not null-check these fields, so they only work between load and
        /// release. The exception is ModifyActivityDicData, which recreates activityDic.
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();
            CommandManager.UnRegister(Res_OpenActivityListCmd.protoID);
            CommandManager.UnRegister(Res_AcquireActivityRewardCmd.protoID);
            CommandManager.UnRegister(Res_BuyCycPackCmd.protoID);
            CommandManager.UnRegister(Res_BuyMonthCardCmd.protoID);
            CommandManager.UnRegister(Res_FailPackageCMD.protoID);
            CommandManager.UnRegister(Res_OnlinePackInfoCmd.protoID);
            CommandManager.UnRegister(Res_RecvOnlinePackCmd.protoID);
            MessageController.Instance.RemoveNotification("REQ_REDPOINT", IsRedPoint);
            if (activityDic != null)
            {
                activityDic.Clear();
                activityDic = null;
            }

            if (sevenTargetDic != null)
            {
                sevenTargetDic.Clear();
                sevenTargetDic = null;
            }

            if (LimitActivityRedDic != null)
            {
                LimitActivityRedDic.Clear();
                LimitActivityRedDic = null;
            }

            if (ActivityRedDic != null)
            {
                ActivityRedDic.Clear();
                ActivityRedDic = null;
            }
        }

        /// <summary>
        /// 查询开服活动是否开启.
        /// </summary>
        public bool CheckActivityIsOpen(int activity)
        {
            // An activity counts as open when it is cached under this Pid and its OpenType is
            // anything but 2. An unknown id returns false.
            var state = false;
            if (activityDic.ContainsKey(activity))
            {
                var yyActivity = activityDic[activity];
                state = yyActivity.OpenType != 2;
            }

            return state;
        }

        /// <summary>
        /// 查询限时活动是否开启.
        /// </summary>
        public bool CheckLimitActivityIsOpen()
        {
            // Becomes true once any cached activity with OpenType 1 has a limited prototype,
            // looked up by ActivityType, with mIsInLimiteUI set. This is the same filter as
            // GetLimitActivityUIData, so it is true exactly when that method would return a
            // non-empty dictionary.
            var state = false;
            var keyList = new List<int>(activityDic.Keys);
            var count = keyList.Count;
            for (var i = 0; i < count; i++)
            {
                if (activityDic[keyList[i]].OpenType == 1)
                {
                    var proto =
                        PrototypeManager.GetInstance().GetPrototype<YYLimitActivityPrototype>(activityDic[keyList[i]].ActivityType);
                    if (proto != null && proto.mIsInLimiteUI)
                    {
                        state = true;
                        break;
                    }
                }
            }

            return state;
        }

        /// <summary>
        /// 查询指定ID的限时活动是否开启.
        /// </summary>
        public bool CheckLimitActivityIsOpen(int activity)
        {
            // Matches on ActivityType instead of Pid, unlike CheckActivityIsOpen. Any OpenType
            // other than 2 counts as open, including 0.
            var state = false;
            var keyList = new List<int>(activityDic.Keys);
            var count = keyList.Count;
            for (var i = 0; i < count; i++)
            {
                if (activityDic[keyList[i]].ActivityType == activity
                    && activityDic[keyList[i]].OpenType != 2)
                {
                    state = true;
                    break;
                }
            }

            return state;
        }

        #region 界面接口

        /// <summary>
        /// Keeps only activities with OpenType 0 whose YYActivityPrototype, looked up by Pid, has
        /// mOpenUI equal to 1. The result is sorted ascending by mPriorityId, so priorities 5, 1, 3
        /// come back as 1, 3, 5. List.Sort is not stable, so entries with equal priority may come
        /// back in any order.
        /// </summary>
        public List<YYActivityPrototype> GetActivityUIData()
        {
            var list = new List<YYActivityPrototype>();
            var keyList = new List<int>(activityDic.Keys);
            var count = keyList.Count;
            for (var i = 0; i < count; i++)
            {
                if (activityDic[keyList[i]].OpenType != 0)
                {
                    continue;
                }

                var proto = PrototypeManager.GetInstance().GetPrototype<YYActivityPrototype>(activityDic[keyList[i]].Pid);
                if (proto != null && proto.mOpenUI == 1)
                {
                    list.Add(proto);
                }
            }

            list.Sort((x, y) => { return x.mPriorityId.CompareTo(y.mPriorityId); });

            return list;
        }

        /// <summary>
        /// Keys the result by Pid but looks up the prototype by ActivityType. Two activities of the
        /// same type therefore appear under different keys with the same prototype.
        /// </summary>
        public Dictionary<int, YYLimitActivityPrototype> GetLimitActivityUIData()
        {
            var dic = new Dictionary<int, YYLimitActivityPrototype>();
            var keyList = new List<int>(activityDic.Keys);
            var count = keyList.Count;
            for (var i = 0; i < count; i++)
            {
                if (activityDic[keyList[i]].OpenType == 1)
                {
                    var proto =
                        PrototypeManager.GetInstance().GetPrototype<YYLimitActivityPrototype>(activityDic[keyList[i]].ActivityType);
                    if (proto != null && proto.mIsInLimiteUI)
                    {
                        var id = activityDic[keyList[i]].Pid;
                        if (!dic.ContainsKey(id))
                        {
                            dic.Add(id, proto);
                        }
                    }
                }
            }

            return dic;
        }

        /// <summary>
        /// Returns the first cached activity whose ActivityType matches, in dictionary enumeration
        /// order. If none matches, it returns a fresh empty YYActivity instead of null.
        /// </summary>
        public YYActivity GetLimitDataByType(ActivityEnum type)
        {
            var activityData = new YYActivity();
            var keyList = new List<int>(activityDic.Keys);
            var count = keyList.Count;
            for (var i = 0; i < count; i++)
            {
                if (activityDic[keyList[i]].ActivityType == (int)type)
                {
                    activityData = GetActivityDataById(activityDic[keyList[i]].Pid);
                    break;
                }
            }

            return activityData;
        }

        public YYActivity GetLimitDataById(int id)
        {
            return GetActivityDataById(id);
        }

        /// <summary>
        /// Uses the enum's numeric value as the Pid, so this only finds activities whose Pid equals
        /// that ActivityEnum number.
        /// </summary>
        public YYActivity GetNormalActivityData(ActivityEnum type)
        {
            return GetActivityDataById((int)type);
        }

        /// <summary>
        /// Returns a newly constructed YYActivity for missing ids, so callers never get null but
        /// must still check nested sections such as SignInfos before use.
        /// </summary>
        private YYActivity GetActivityDataById(int id)
        {
            var activityData = new YYActivity();
            if (activityDic.ContainsKey(id))
            {
                activityData = activityDic[id];
            }

            return activityData;
        }

        /// <summary>
        /// Returns the Pid of the first sign entry in Unget state, in the order the server sent
        /// them. It returns 0 when there is no sign section or nothing is unclaimed.
        /// </summary>
        public int GetSignRewardId()
        {
            var id = 0;
            var signData = GetNormalActivityData(ActivityEnum.Sign).SignInfos;
            if (signData == null)
            {
                return id;
            }

            var count = signData.SignInfo.Count;
            for (var i = 0; i < count; i++)
            {
                if (signData.SignInfo[i].SignState == PackStateEnum.Unget)
                {
                    id = signData.SignInfo[i].Pid;
                    break;
                }
            }

            return id;
        }

        /// <summary>
        /// Same scan as GetSignRewardId, but it only reports whether any sign entry is still Unget.
        /// </summary>
        public bool CheckIsSingReward()
        {
            var state = false;
            var signData = GetNormalActivityData(ActivityEnum.Sign).SignInfos;
            if (signData == null)
            {
                return false;
            }

            var count = signData.SignInfo.Count;
            for (var i = 0; i < count; i++)
            {
                if (signData.SignInfo[i].SignState == PackStateEnum.Unget)
                {
                    state = true;
                    break;
                }
            }

            return state;
        }

        /*
		 * 理财计划状态切换
		 * 注:为保证效果，界面拉起时需调用此方法
		 */
        public void CheckInvestmentState()
        {
            // Promotes status-0 items to status 1 in the cached objects when both the prerequisite
            // and the item's own condition are met. Item order within one pass does not matter,
            // because the prerequisite test never reads status 1. A later list response replaces
            // these objects and discards the promotions.
            var activity = GetNormalActivityData(ActivityEnum.InvestmentPlan);
            if (activity.InvestmentPlanInfo != null)
            {
                var count = activity.InvestmentPlanInfo.ItemState.Count;
                for (var i = 0; i < count; i++)
                {
                    if (activity.InvestmentPlanInfo.ItemState[i].Status == 0)
                    {
                        var proto =
                            PrototypeManager.GetInstance()
                                .GetPrototype<InvestmentPlanPrototype>(activity.InvestmentPlanInfo.ItemState[i].Idx);
                        if (proto != null && CheckLastInvestIsComplete(proto) &&
                            CheckInvestPlanIsComplete(proto, activity.InvestmentPlanInfo.ItemState[i]))
                        {
                            activity.InvestmentPlanInfo.ItemState[i].Status = 1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when mPrecondition is -1 or the prerequisite item is not in the list.
        /// Otherwise it returns the prerequisite's own completion. Example: mPrecondition 3, and
        /// item 3 has task type 0 with status 2, so the result is true; with status 1 it would be
        /// false.
        /// </summary>
        private bool CheckLastInvestIsComplete(InvestmentPlanPrototype planPrototype)
        {
            if (planPrototype.mPrecondition != -1)
            {
                var proto =
                    PrototypeManager.GetInstance()
                        .GetPrototype<InvestmentPlanPrototype>(planPrototype.mPrecondition);
                var investmentPlan = GetNormalActivityData(ActivityEnum.InvestmentPlan);
                var count = investmentPlan.InvestmentPlanInfo.ItemState.Count;
                for (var i = 0; i < count; i++)
                {
                    if (investmentPlan.InvestmentPlanInfo.ItemState[i].Idx == proto.mPid)
                    {
                        return CheckInvestPlanIsComplete(proto, investmentPlan.InvestmentPlanInfo.ItemState[i]);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Task type 0 is complete only at status 2. Any other task type is complete once
        /// PlayerSelf.mMaxChapter reaches mTerm1: with mTerm1 5, a max chapter of 5 gives true and
        /// 4 gives false.
        /// </summary>
        private bool CheckInvestPlanIsComplete(InvestmentPlanPrototype planPrototype, ItemState itemState)
        {
            if (planPrototype.mTaskType == 0)
            {
                return itemState.Status == 2;
            }
            else
            {
                if (PlayerSelf.Instance.mMaxChapter < planPrototype.mTerm1)
                {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// Decides on the first item in list order whose prototype has task type 0, returning true
        /// only if that item has status 2. Later task-type-0 items are not looked at.
        /// </summary>
        public bool CheckIsInvestment()
        {
            var state = false;
            var activity = GetNormalActivityData(ActivityEnum.InvestmentPlan);
            var count = activity.InvestmentPlanInfo.ItemState.Count;
            for (var i = 0; i < count; i++)
            {
                var itemState = activity.InvestmentPlanInfo.ItemState[i];
                var proto =
                    PrototypeManager.GetInstance()
                        .GetPrototype<InvestmentPlanPrototype>(itemState.Idx);
                if (proto != null && proto.mTaskType == 0)
                {
                    state = itemState.Status == 2;
                    break;
                }
            }

            return state;
        }

        #endregion

        #region 数据监听

        /// <summary>
        /// 修改贮存数据.
        ///
        /// </summary>
        private void ModifyActivityDicData(Google.Protobuf.Collections.RepeatedField<YYActivity> activityList)
        {
            // Recreates the cache if OnRelease nulled it, so a list response after release still
            // has somewhere to store its data.
            if (activityDic == null)
            {
                activityDic = new Dictionary<int, YYActivity>();
            }

            var count = activityList.Count;
            // Both branches end with every payload Pid present. The empty-dictionary branch keeps
            // the first of any duplicate Pids within one payload, while the other branch keeps the
            // last.
            if (activityDic.Count == 0)
            {
                for (var i = 0; i < count; i++)
                {
                    if (!activityDic.ContainsKey(activityList[i].Pid))
                    {
                        activityDic.Add(activityList[i].Pid, activityList[i]);
                    }
                }
            }
            else
            {
                for (var i = 0; i < count; i++)
                {
                    var pid = activityList[i].Pid;
                    if (!activityDic.ContainsKey(pid))
                    {
                        activityDic.Add(pid, activityList[i]);
                    }
                    else
                    {
                        // Replacing the entry with the incoming object discards local edits to the
                        // old one, such as status promotions or OpenType set to 2 after a reward.
                        activityDic[pid] = activityList[i];
                    }
                }
            }
        }

        /// <summary>
        /// Existing flag keys are never overwritten here, so a flag set to false elsewhere is not
        /// raised again by a later list response for the same Pid.
        /// </summary>
        private void ParseActivityData(Google.Protobuf.Collections.RepeatedField<YYActivity> activityList)
        {
            var count = activityList.Count;
            for (var i = 0; i < count; i++)
            {
                if (activityList[i].OpenType == 0)
                {
                    var enum1 = (ActivityEnum)activityList[i].ActivityType;
                    if (enum1 == ActivityEnum.SevenTarget)
                    {
                        // Rebuilding here reads nothing from the payload except SevenDaysInfos.
                        // However, its red-point step reads activityDic, so the dictionary must
                        // already hold this payload, which ResOpenActivityList ensures by calling
                        // ModifyActivityDicData first.
                        ParseSevenTargetData(activityList[i].SevenDaysInfos);
                    }

                    var proto = PrototypeManager.GetInstance().GetPrototype<YYActivityPrototype>(activityList[i].Pid);
                    // Sign activities are left out of the flags because CheckRed derives their red
                    // point from CheckIsSingReward instead.
                    if (proto != null && proto.mOpenUI == 1 && enum1 != ActivityEnum.Sign &&
                        !ActivityRedDic.ContainsKey(activityList[i].Pid))
                    {
                        ActivityRedDic.Add(activityList[i].Pid, true);
                    }
                }
                else if (activityList[i].OpenType == 1)
                {
                    var proto =
                        PrototypeManager.GetInstance().GetPrototype<YYLimitActivityPrototype>(activityList[i].ActivityType);
                    if (proto != null && proto.mIsInLimiteUI &&
                        !LimitActivityRedDic.ContainsKey(activityList[i].Pid))
                    {
                        LimitActivityRedDic.Add(activityList[i].Pid, true);
                    }
                }
            }
        }

        /// <summary>
        /// Notifies once per matching activity, so a payload with several activities in the same
        /// group repeats the same notification. Types not listed, including the explicit
        /// AccumulatedCharge and ChristmasSummon cases, send nothing.
        /// </summary>
        private void SendNotificationSynaData(Google.Protobuf.Collections.RepeatedField<YYActivity> activityList)
        {
            var count = activityList.Count;
            for (var i = 0; i < count; i++)
            {
                switch (((ActivityEnum)activityList[i].ActivityType))
                {
                    case ActivityEnum.AccumulatedCharge:
                    case ActivityEnum.ChristmasSummon:
                        break;
                    case ActivityEnum.OnlineTime:
                        MessageController.Instance.SendNotification("ACTIVITY_INFO_CHANGE", this, null);
                        // Repackages the embedded online pack info as a Res_OnlinePackInfo, so
                        // ACTIVITY_ONLINE_PACK_INFO listeners get the same payload type that
                        // ResOnlinePackInfo sends.
                        MessageController.Instance.SendNotification("ACTIVITY_ONLINE_PACK_INFO", this, new Res_OnlinePackInfo { Time = activityList[i].OnlinePackInfo.Time, GoodItems = { activityList[i].OnlinePackInfo.GoodItems } });
                        break;
                    case ActivityEnum.BigMonthCard:
                    case ActivityEnum.SmallMonthCard:
                        MessageController.Instance.SendNotification("ACTIVITY_GET_MONTH_CARD", this, null);
                        break;
                    case ActivityEnum.FirstPay:
                        MessageController.Instance.SendNotification("ACTIVITY_INFO_CHANGE", this, null);
                        break;
                    case ActivityEnum.WeekGift:
                    case ActivityEnum.MonthGift:
                    case ActivityEnum.DayGift:
                        MessageController.Instance.SendNotification("ACTIVITY_BUY_PACK_RESULT", this, null);
                        break;
                    case ActivityEnum.SevenTarget:
                        MessageController.Instance.SendNotification("ACTIVITY_INFO_CHANGE", this, null);
                        break;
                    case ActivityEnum.Charge:
                    case ActivityEnum.PropExchange:
                        MessageController.Instance.SendNotification("ACTIVITY_GET_LIMIT_INFO", this, null);
                        break;
                }
            }
        }

        /// <summary>
        /// Groups tasks by Day. Example: tasks (day 1, Pid 10), (day 2, Pid 11) and (day 1, Pid 12)
        /// become {1: [10, 12], 2: [11]}. Each list is then sorted and the seven-target red point
        /// is refreshed.
        /// </summary>
        private void ParseSevenTargetData(Res_7DaysInfo data)
        {
            sevenTargetDic.Clear();
            SeventTargetCurDay = data.Day;
            var count = data.TaskInfo.Count;
            for (var i = 0; i < count; i++)
            {
                var day = data.TaskInfo[i].Day;
                if (!sevenTargetDic.ContainsKey(day))
                {
                    var list = new List<DayTaskInfo>();
                    list.Add(data.TaskInfo[i]);
                    sevenTargetDic.Add(day, list);
                }
                else
                {
                    sevenTargetDic[day].Add(data.TaskInfo[i]);
                }
            }

            SevenTargetListSort();
            CheckSevenTargetRed();
        }

        private void SevenTargetListSort()
        {
            var keyList = new List<int>(sevenTargetDic.Keys);
            var count = keyList.Count;
            for (var i = 0; i < count; i++)
            {
                sevenTargetDic[keyList[i]].Sort(SortList);
            }
        }

        /// <summary>
        /// Orders tasks by higher State first, then ascending Pid. States 0, 2, 1 come out as 2, 1,
        /// 0.
        /// </summary>
        private int SortList(DayTaskInfo x, DayTaskInfo y)
        {
            if (x.State > y.State)
            {
                return -1;
            }
            else if (x.State < y.State)
            {
                return 1;
            }
            else
            {
                if (x.Pid > y.Pid)
                {
                    return 1;
                }
                else if (x.Pid < y.Pid)
                {
                    return -1;
                }

                return 0;
            }
        }

        /// <summary>
        /// Sorts status 2 after every other status, puts higher statuses first among the rest, and
        /// breaks ties by ascending Idx. Statuses 0, 1, 2 come out as 1, 0, 2.
        /// </summary>
        public int SortItemStateList(ItemState x, ItemState y)
        {
            if (x.Status > y.Status)
            {
                if (x.Status == 2)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
            else if (x.Status < y.Status)
            {
                if (y.Status == 2)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (x.Idx > y.Idx)
                {
                    return 1;
                }
                else if (x.Idx < y.Idx)
                {
                    return -1;
                }

                return 0;
            }
        }

        /// <summary>
        /// Runs after ParseGetRewardInfo has updated the cache, so listeners read the claimed
        /// state. Activity types without a case here show nothing and send nothing.
        /// </summary>
        private void SendNotificationGetReward(YYActivity activity, Google.Protobuf.Collections.RepeatedField<GoodsItem> itemList = null,
                                               Google.Protobuf.Collections.RepeatedField<int> subList = null)
        {
            var type = (ActivityEnum)activity.ActivityType;
            switch (type)
            {
                case ActivityEnum.OnlineTime:
                    ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(itemList);
                    break;
                case ActivityEnum.Sign:
                    ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(itemList);
                    MessageController.Instance.SendNotification("ACTIVITY_GET_REWARD", this, subList);
                    break;
                case ActivityEnum.SevenTarget:
                    ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(itemList);
                    // Re-sorts every day's task list by current State before listeners redraw.
                    SevenTargetListSort();
                    MessageController.Instance.SendNotification("ACTIVITY_GET_SEVEN_TARGET", this, null);
                    break;
                case ActivityEnum.SevenTargetIntegral:
                    ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(itemList);
                    MessageController.Instance.SendNotification("ACTIVITY_GET_SEVEN_TREASURE", this, subList);
                    break;
                case ActivityEnum.InvestmentPlan:
                    // Investment rewards may arrive without items, so the popup only opens when
                    // there is something to show.
                    if (itemList != null && itemList.Count > 0)
                    {
                        ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(itemList);
                    }
                    
                    MessageController.Instance.SendNotification("ACTIVITY_GET_INVESTMENT_INFO", this, subList);
                    break;
                case ActivityEnum.AccumulatedCharge:
                    ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(itemList);
                    MessageController.Instance.SendNotification("ACTIVITY_GET_LIMIT_INFO", this, null);
                    break;
                case ActivityEnum.PropExchange:
                    ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(itemList);
                    break;
                case ActivityEnum.FirstPay:
                    ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(itemList);
                    MessageController.Instance.SendNotification("ACTIVITY_FIRST_PAY_GET", this, null);
                    break;
            }
        }

        /// <summary>
        /// Marks only the item whose Idx equals subList[0] as status 2, so these three cases need
        /// at least one sub id. In a multi-id claim, only the first id is updated locally.
        /// </summary>
        private void ParseGetRewardInfo(YYActivity activity, Google.Protobuf.Collections.RepeatedField<int> subList = null)
        {
            var type = (ActivityEnum)activity.ActivityType;
            switch (type)
            {
                case ActivityEnum.FirstPay:
                    var count1 = activity.AccumulateRechargeInfo.ItemState.Count;
                    for (var i = 0; i < count1; i++)
                    {
                        if (activity.AccumulateRechargeInfo.ItemState[i].Idx == subList[0])
                        {
                            activity.AccumulateRechargeInfo.ItemState[i].Status = 2;
                            break;
                        }
                    }

                    // If every item is at status 2, OpenType becomes 2, which makes
                    // CheckActivityIsOpen report the activity closed and GetActivityUIData drop
                    // it. For example, states [2, 2, 1] stay open until the last item is claimed.
                    // An empty item list also closes the activity.
                    var isComplete = true;
                    for (var i = 0; i < count1; i++)
                    {
                        if (activity.AccumulateRechargeInfo.ItemState[i].Status != 2)
                        {
                            isComplete = false;
                            break;
                        }
                    }

                    if (isComplete)
                    {
                        activity.OpenType = 2;
                    }

                    break;
                case ActivityEnum.AccumulatedCharge:

                    var count2 = activity.AccumulateRechargeInfo.ItemState.Count;
                    for (var i = 0; i < count2; i++)
                    {
                        if (activity.AccumulateRechargeInfo.ItemState[i].Idx == subList[0])
                        {
                            activity.AccumulateRechargeInfo.ItemState[i].Status = 2;
                            break;
                        }
                    }

                    break;
                case ActivityEnum.InvestmentPlan:
                    var count3 = activity.InvestmentPlanInfo.ItemState.Count;
                    for (var i = 0; i < count3; i++)
                    {
                        if (activity.InvestmentPlanInfo.ItemState[i].Idx == subList[0])
                        {
                            activity.InvestmentPlanInfo.ItemState[i].Status = 2;
                            break;
                        }
                    }

                    break;
            }
        }

        #endregion

        #region 请求

        /// <summary>
        /// 请求购买成长礼包
        /// </summary>
        public void ReqBuyCycPack(CycPackTypeEnum type, int id, int activityId)
        {
            // Opens the connecting overlay, which ResBuyCycPack closes when the response arrives.
            UIManager.OpenConnectingUI(false, null, false);
            var req = new Req_BuyCycPackCmd();
            (req.data as Req_BuyCycPack).CycPackTypeEnum = type;
            (req.data as Req_BuyCycPack).PackId = id;
            (req.data as Req_BuyCycPack).ActivityId = activityId;
            req.Send();
        }

        /// <summary>
        /// 请求领取活动奖励.
        /// </summary>
        /// <param name="activityId">活动标签</param>
        /// <param name="activitySubId">活动子标签</param>
        public void ReqAcquireActivityReward(int activityId, List<int> activitySubId = null)
        {
            // Opens the connecting overlay, which ResAcquireActivityReward closes on any response,
            // including failures.
            UIManager.OpenConnectingUI(false, null, false);
            var req = new Req_AcquireActivityRewardCmd();
            (req.data as Req_AcquireActivityReward).ActivityID = activityId;
            if (activitySubId != null)
            {
                (req.data as Req_AcquireActivityReward).SubID.AddRange(activitySubId);
            }

            req.Send();
        }

        public void ReqFailPackage()
        {
            var req = new Req_FailPackageCMD();
            req.Send();
        }

        //请求在线礼包信息
        public void ReqOnlinePackInfo()
        {
            // Sent without the connecting overlay, unlike the purchase and reward requests.
            new Req_OnlinePackInfoCmd().Send();
        }

        //领取在线礼包
        public void ReqRecvOnlinePack()
        {
            new Req_RecvOnlinePackCmd().Send();
        }

        #endregion

        #region 响应

        /// <summary>
        /// Only code 0 is forwarded; any other code, or a missing payload, is dropped without
        /// notice.
        /// </summary>
        private void ResOnlinePackInfo(Command cmd)
        {
            var proto = cmd.data as Res_OnlinePackInfo;
            if (proto != null && proto.Code == 0)
            {
                MessageController.Instance.SendNotification("ACTIVITY_ONLINE_PACK_INFO", this, proto);
            }
        }

        private void ResRecvOnlinePack(Command cmd)
        {
            var proto = cmd.data as Res_RecvOnlinePack;
            if (proto != null && proto.Code == 0)
            {
                MessageController.Instance.SendNotification("ACTIVITY_ONLINE_GET_INFO", this, proto);
            }
        }

        /// <summary>
        /// The order matters: merge into the cache, then flags and the seven-target rebuild that
        /// read the cache, then notifications so listeners see the updated data.
        /// </summary>
        private void ResOpenActivityList(Command cmd)
        {
            var proto = cmd.data as Res_OpenActivityList;
            if (proto != null)
            {
                ModifyActivityDicData(proto.YyActivity);
                ParseActivityData(proto.YyActivity);
                SendNotificationSynaData(proto.YyActivity);
            }
        }

        private void ResAcquireActivityReward(Command cmd)
        {
            // Closed before the code is checked, so a failed or unparseable response still clears
            // the overlay.
            UIManager.CloseConnectingUI();
            var proto = cmd.data as Res_AcquireActivityReward;
            if (proto != null && proto.Code == 0)
            {
                // Responses for an ActivityID that is not cached are ignored.
                if (activityDic.ContainsKey(proto.ActivityID))
                {
                    var activity = activityDic[proto.ActivityID];
                    ParseGetRewardInfo(activity, proto.SubID);
                    SendNotificationGetReward(activity, proto.GoodItems, proto.SubID);
                }
            }
        }

        /// <summary>
        /// Shows the bought items only on code 0. The cached activity data is not modified here.
        /// </summary>
        private void ResBuyCycPack(Command cmd)
        {
            UIManager.CloseConnectingUI();
            var proto = cmd.data as Res_BuyCycPack;
            if (proto.Code == 0)
            {
                ModuleManager.Instance.GetModule<ItemModule>().ShowItemAcquiredUI(proto.Items);
            }
        }

        private void ResBuyMonthCard(Command cmd)
        {
            var proto = cmd.data as Res_BuyMonthCard;
            if (proto != null)
            {
                // Shows a fixed single-button tooltip whenever a month-card response arrives,
                // whatever its contents.
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Single, string.Empty, Utilities.GetLanguage("general_028"), null, null, null, null, null, false, "Close", "True");
            }
        }

        private void ResFailPackage(Command cmd)
        {
            var proto = cmd.data as Res_FailPackage;
            // A PackageID of -1 means no package, so nothing is stored or sent.
            if (proto.PackageID != -1)
            {
                FailGiftId = proto.PackageID;
                MessageController.Instance.SendNotification("FAIL_GIFT_GET_INFO", this, proto);
            }
        }

        #endregion

        #region Red Point

        /// <summary>
        /// CheckRed also refreshes the limited red point, so this one call updates all three red
        /// points.
        /// </summary>
        private void IsRedPoint(Notification handler)
        {
            CheckRed();
            CheckSevenTargetRed();
        }

        /// <summary>
        /// 检查红点
        /// </summary>
        public void CheckRed()
        {
            // DailyActivity is lit when any regular flag is true, a sign reward is unclaimed, or
            // CheckInvestPlanRed is true. The limited red point is then refreshed.
            var showRed = false;
            var keyList = new List<int>(ActivityRedDic.Keys);
            var count = keyList.Count;
            for (var i = 0; i < count; i++)
            {
                if (ActivityRedDic[keyList[i]])
                {
                    showRed = true;
                    break;
                }
            }

            showRed = showRed || CheckIsSingReward() || CheckInvestPlanRed();
            var redPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
            redPointModule.SendIsShowRedPoint(EnumRedPointID.DailyActivity, showRed);
            CheckLimitActivityRed();
        }

        private void CheckLimitActivityRed()
        {
            var showRed = false;
            var keyList = new List<int>(LimitActivityRedDic.Keys);
            var count = keyList.Count;
            for (var i = 0; i < count; i++)
            {
                if (LimitActivityRedDic[keyList[i]])
                {
                    showRed = true;
                    break;
                }
            }

            var redPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
            redPointModule.SendIsShowRedPoint(EnumRedPointID.LimitActivity, showRed);
        }

        /// <summary>
        /// Lights the SevenTarget red point when a cached task is Unget on a day up to the current
        /// one, or when any treasure has status 1. With a current day of 3, an Unget task for day 4
        /// does not count. If the seven-target activity has no seven-day section, it returns
        /// without sending, so the red point keeps its previous state.
        /// </summary>
        public void CheckSevenTargetRed()
        {
            var showRed = false;
            if (sevenTargetDic != null)
            {
                var activity1 = GetNormalActivityData(ActivityEnum.SevenTarget).SevenDaysInfos;
                if (activity1 == null)
                {
                    return;
                }

                var count1 = activity1.TaskInfo.Count;
                for (var i = 0; i < count1; i++)
                {
                    if (activity1.TaskInfo[i].State == PackStateEnum.Unget && activity1.TaskInfo[i].Day <= SeventTargetCurDay)
                    {
                        showRed = true;
                        break;
                    }
                }

                if (!showRed)
                {
                    var activity2 = GetNormalActivityData(ActivityEnum.SevenTargetIntegral).SevenDayTargetsTreasureInfo;
                    if (activity2 != null)
                    {
                        var count2 = activity2.Treasures.Count;
                        for (var i = 0; i < count2; i++)
                        {
                            if (activity2.Treasures[i].Status == 1)
                            {
                                showRed = true;
                                break;
                            }
                        }
                    }
                }
            }

            var redPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
            redPointModule.SendIsShowRedPoint(EnumRedPointID.SevenTarget, showRed);
        }

        /// <summary>
        /// Needs a flag under key 11 in ActivityRedDic. If it is missing the result is false, and
        /// if it is true the result is true. Otherwise the result is true when any task-type-1 item
        /// has status 1, which CheckInvestmentState may have set locally.
        /// </summary>
        public bool CheckInvestPlanRed()
        {
            if (!ActivityRedDic.ContainsKey(11))
            {
                return false;
            }

            if (ActivityRedDic[11])
            {
                return true;
            }

            var activity = GetNormalActivityData(ActivityEnum.InvestmentPlan);
            var count = activity.InvestmentPlanInfo.ItemState.Count;
            for (var i = 0; i < count; i++)
            {
                var proto =
                    PrototypeManager.GetInstance()
                        .GetPrototype<InvestmentPlanPrototype>(activity.InvestmentPlanInfo.ItemState[i].Idx);
                if (proto.mTaskType == 1 && activity.InvestmentPlanInfo.ItemState[i].Status == 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Red when any accumulated-charge item has status 1, read from the activity cached under
        /// this Pid.
        /// </summary>
        public bool CheckAccmulatedChargeRed(int activityId)
        {
            var activity = GetLimitDataById(activityId);
            var count = activity.AccumulateRechargeInfo.ItemState.Count;
            for (var i = 0; i < count; i++)
            {
                if (activity.AccumulateRechargeInfo.ItemState[i].Status == 1)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Red when any exchange entry with a remaining count above zero can currently be paid for.
        /// </summary>
        public bool CheckPropExchangeRed(int activityId)
        {
            var activity = GetLimitDataById(activityId);
            foreach (var item in activity.ItemExchageInfo.ItemRemainCounts)
            {
                if (item.Value > 0)
                {
                    if (CheckIsCanPropExchange(item.Key))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The item id list and the count list are paired by index: ids [7, 8] with counts [10, 1]
        /// need 10 of item 7 and 1 of item 8. A missing prototype returns false, and an empty cost
        /// list returns true.
        /// </summary>
        private bool CheckIsCanPropExchange(int id)
        {
            var proto = PrototypeManager.GetInstance().GetPrototype<ItemExchangePrototype>(id);
            if (proto != null)
            {
                var count = proto.mPointsItemId.Count;
                for (var i = 0; i < count; i++)
                {
                    var itemId = proto.mPointsItemId[i];
                    var needNum = proto.mItemNum[i];
                    var curNum = ModuleManager.Instance.GetModule<ItemModule>().GetCanPileItemsCount(itemId);
                    if (curNum < needNum)
                    {
                        return false;
                    }
                }

                return true;
            }

            return false;
        }

        #endregion

        #endregion
        #endregion
    }
}
