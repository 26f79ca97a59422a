/*
 * Shows one limited-time activity under a parent transform: a banner, a countdown to the activity
 * end, and a recycled vertical list. The list's cell prefab, cell size and data depend on the
 * activity type. OnActive reads the activity and its prototype from the LimitActivityUIParam
 * passed in. InitUI then starts the countdown and builds the list once per type, and OnUpdate
 * drives the countdown. While active, the panel listens for limit-activity updates, which re-sort
 * charge or exchange data and refresh visible cells, and for bag changes, which refresh exchange
 * counts.
 */
using System;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class SummonPanel : BasePanel
    {
        // 活动图
        private Image activityImage = null;
        // 活动倒计时
        private Text showTimeText = null;

        // 活动列表的滚动视图
        public LoopVerticalScrollRect ScrollRect = null;

        private GridLayoutGroup gridLayoutGroup = null;

        /// <summary>
        /// Fetched in OnActive and queried again when exchange data has to be re-read after an
        /// update.
        /// </summary>
        private ActivityModule activityModule = null;
        private YYLimitActivityPrototype activityPrototype = null;
        /// <summary>
        /// Server data for the shown activity; its ActivityType picks the list that is built. When
        /// it is null, InitUI starts no countdown and builds no list.
        /// </summary>
        private YYActivity activityData = null;
        private ItemCellAction itemCellAction = null;

        // 两种List项的大小
        private Vector2 gridChildSize_1 = new Vector2(723f, 125f);
        private Vector2 gridChildSize_2 = new Vector2(723f, 150f);

        // 当前活动类型
        private ActivityEnum curActivityEnum = ActivityEnum.None;

        private const string summonGiftItemPath = "Prefab/UI/ActivityLimitUI/SummonGiftItem";
        private const string summonTargetItemPath = "Prefab/UI/ActivityLimitUI/SummonTargetItem";

        private const string limitGiftItemPath = "Prefab/UI/ActivityUI/ActivityGiftItem";
        private const string accumulatedChargeItemPath = "Prefab/UI/ActivityLimitUI/AccumulatedChargeItem";
        private const string propExchangeItemPath = "Prefab/UI/ActivityLimitUI/PropExchangeItem";

        /// <summary>
        /// Seconds between countdown refreshes. OnUpdate lowers time by each frame's duration and
        /// recomputes the text only once time drops below zero, so the text changes at most about
        /// twice a second.
        /// </summary>
        private const float interval = 0.5f;

        private float time = 0;
        /// <summary>
        /// End time in the same millisecond units as Utilities.ServerTime, copied from
        /// activityData.EndTime in InitUI.
        /// </summary>
        private long activityTime = 0;
        private bool isStartTiming = false;

        // 召唤之门赠卷列表
        private List<SummonCardGiftActivity> summonCardGiftList = new List<SummonCardGiftActivity>();
        // 召唤之门定向列表
        private List<SeniorSummonCardCreditActivity> SeniorSummonCardCreditList = new List<SeniorSummonCardCreditActivity>();
        // 充值列表
        private List<ItemState> accumulatedChargeList = new List<ItemState>();
        // 兑换列表
        private List<PropExchangeStruct> propExchangeList = new List<PropExchangeStruct>();

        /// <summary>
        /// The base constructor loads the panel's prefab. The panel is parented and awakened only
        /// when that load produced a gameObject.
        /// </summary>
        public SummonPanel(Transform parentTransform) : base("ActivityLimitUI/SummonPanel")
        {
            if (gameObject != null)
            {
                gameObject.transform.SetParent(parentTransform);
                Awake(gameObject);
            }
        }

        //主ui加载
        protected override void OnAwake(object data = null)
        {
            base.OnAwake(data);
            // Child paths are fixed, and the countdown text lives under the banner image.
            activityImage = Utilities.GetChild<Image>(mTransform, "Image");
            showTimeText = Utilities.GetChild<Text>(mTransform, "Image/Text");

            ScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");

            gridLayoutGroup = Utilities.GetChild<GridLayoutGroup>(mTransform, "Scroll/Content");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            // Looked up again here because OnHide sets ScrollRect to null.
            ScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
            // Removing each handler before adding it keeps a handler from being registered twice
            // when the panel is activated repeatedly.
            MessageController.Instance.RemoveNotification("ACTIVITY_GET_LIMIT_INFO", OnGetLimitActivityInfo);
            MessageController.Instance.AddNotification("ACTIVITY_GET_LIMIT_INFO", OnGetLimitActivityInfo);
            MessageController.Instance.RemoveNotification("refresh_bag_UI", OnItemBagChange);
            MessageController.Instance.AddNotification("refresh_bag_UI", OnItemBagChange);

            activityModule = ModuleManager.Instance.GetModule<ActivityModule>();
            // Without a LimitActivityUIParam, nothing is fetched and no UI is built, so the panel
            // keeps whatever it showed before.
            if (data != null && data is LimitActivityUIParam)
            {
                LimitActivityUIParam param = data as LimitActivityUIParam;
                activityData = activityModule.GetLimitDataById(param.ActivityId);
                activityPrototype = PrototypeManager.GetInstance().GetPrototype<YYLimitActivityPrototype>(param.ActivityType);
                itemCellAction = param.ItemAction;
                InitUI();
            }
        }

        // 检测剩余时间，结束后隐藏倒计时
        public override void OnUpdate()
        {
            base.OnUpdate();

            if (isStartTiming)
            {
                // time starts at 0, so the first frame after activation refreshes at once. After
                // that, time is reset to 0.5 and the next refresh waits for about half a second of
                // frame time.
                time -= Time.deltaTime;
                if (time < 0f)
                {
                    time = interval;
                    // Remaining time in milliseconds; dividing by 1000 gives seconds. For example,
                    // 90,500 ms left passes 90 to GetTimeTextDay.
                    long remainTime = activityTime - Utilities.ServerTime;

                    if (remainTime > 0)
                    {
                        showTimeText.text = Utilities.GetTimeTextDay(remainTime / 1000);
                        if (!showTimeText.gameObject.activeSelf)
                        {
                            showTimeText.gameObject.SetActive(true);
                        }
                    }
                    else
                    {
                        // The timer is switched off only in this branch, at the moment it hides a
                        // text that was visible.
                        if (showTimeText.gameObject.activeSelf)
                        {
                            showTimeText.gameObject.SetActive(false);
                            isStartTiming = false;
                        }
                    }
                }
            }
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("ACTIVITY_GET_LIMIT_INFO", OnGetLimitActivityInfo);
            MessageController.Instance.RemoveNotification("refresh_bag_UI", OnItemBagChange);
            isStartTiming = false;
            itemCellAction = null;
            // Resetting the type makes the next InitUIByActivityType rebuild the list and banner,
            // even when the same activity type is shown again.
            curActivityEnum = ActivityEnum.None;
            ScrollRect = null;
        }

        /// <summary>
        /// 刷新限时活动列表
        /// </summary>
        private void OnGetLimitActivityInfo(Notification notification)
        {
            // Notifications are ignored unless the list on screen was built for the type of the
            // current activityData.
            ActivityEnum curType = ActivityEnum.None;
            curType = (ActivityEnum)activityData.ActivityType;
            
            if (curActivityEnum != curType)
            {
                return;
            }
            switch (curType)
            {
                // The accumulated-charge refresh reuses activityData as held. Exchange data is
                // first re-fetched from the module by its Pid so that the new remaining counts are
                // read.
                case ActivityEnum.AccumulatedCharge:
                    // 刷新积累充值
                    RefreshAccmulatedChargeList();
                    break;
                case ActivityEnum.PropExchange:
                    // 刷新道具兑换
                    activityData = activityModule.GetLimitDataById(activityData.Pid);
                    RefreshPropExchangeList();
                    break;
            }
        }

        /// <summary>
        /// 刷新可碎片抽取的数量
        /// </summary>
        private void OnItemBagChange(Notification notification)
        {
            // Cells without a PropExchangeItem are skipped, so a list of another activity type is
            // left unchanged by bag updates.
            RefreshPropExchangeListCount();
        }

        /// <summary>
        /// 更新UI
        /// </summary>
        private void InitUI()
        {
            if (activityData != null)
            {
                // Arming the timer here lets OnUpdate show or hide the countdown on its next
                // refresh.
                activityTime = activityData.EndTime;
                isStartTiming = true;
                InitUIByActivityType();
            }
        }

        /// <summary>
        /// 按照不同类型生成UI
        /// </summary>
        private void InitUIByActivityType()
        {
            // If a list of this type is already built, the cell size, list and banner are left as
            // they are.
            ActivityEnum curType = (ActivityEnum)activityData.ActivityType;
            if (curActivityEnum == curType)
            {
                return;
            }

            curActivityEnum = curType;
            switch (curType)
            {
                case ActivityEnum.SummonCardGiftActivity:
                    // Gift and targeted rows use the first cell size, while charge and exchange
                    // rows use the second, taller one.
                    gridLayoutGroup.cellSize = gridChildSize_1;
                    // 召唤之门赠卷
                    InitGiftActivityList();
                    break;
                case ActivityEnum.SummonCardCreditActivity:
                    gridLayoutGroup.cellSize = gridChildSize_1;
                    // 召唤之门定向
                    InitTargetActivityList();
                    break;
                case ActivityEnum.AccumulatedCharge:
                    gridLayoutGroup.cellSize = gridChildSize_2;
                    // 充值
                    InitAccumulatedChargeList();
                    break;
                case ActivityEnum.PropExchange:
                    gridLayoutGroup.cellSize = gridChildSize_2;
                    // 兑换
                    InitPropExchangeList();
                    break;
            }

            // The banner comes from the prototype. If the sprite does not load, the previous
            // sprite and size stay.
            Sprite bannerSP = ResourcesManager.LoadUISprite(activityPrototype.mBanner);
            if (bannerSP != null)
            {
                activityImage.sprite = bannerSP;
                activityImage.SetNativeSize();
            }
        }

        /// <summary>
        /// 初始化召唤之门赠卷列表
        /// </summary>
        private void InitGiftActivityList()
        {
            // The sorted copy replaces the field, so OnRefreshGiftItem indexes the same order and
            // count that the scroll view was given.
            summonCardGiftList = SortSummonGiftList();
            int count = summonCardGiftList.Count;

            // An empty list clears the previous cells and handler and builds nothing.
            ScrollRect.ClearCells();
            ScrollRect.refreshItemDataFunc = null;
            ScrollRect.totalCount = count;
            if (count > 0)
            {
                ScrollRect.prefabName = summonGiftItemPath;
                // The callback was set to null just above, so this leaves exactly one handler on
                // the scroll view.
                ScrollRect.refreshItemDataFunc += OnRefreshGiftItem;
                ScrollRect.RefillCells();
            }
        }

        // 召唤之门赠卷List项更新
        private void OnRefreshGiftItem(Transform item, int index)
        {
            if (item != null)
            {
                SummonGiftItem summonItem = Utilities.GetComponent<SummonGiftItem>(item.gameObject);
                // index comes from the scroll view and is within totalCount, which was set from
                // this list's count.
                summonItem.SetData(summonCardGiftList[index], itemCellAction);
            }
        }

        /// <summary>
        /// 初始化召唤之门定向List
        /// </summary>
        private void InitTargetActivityList()
        {
            // Built the same way as the gift list, but with the targeted-item prefab and its own
            // sorted list.
            SeniorSummonCardCreditList = SortSeniorSummonCardCreditList();
            int count = SeniorSummonCardCreditList.Count;

            ScrollRect.ClearCells();
            ScrollRect.refreshItemDataFunc = null;
            ScrollRect.totalCount = count;
            if (count > 0)
            {
                ScrollRect.prefabName = summonTargetItemPath;
                ScrollRect.refreshItemDataFunc += OnRefreshTargetItem;
                ScrollRect.RefillCells();
            }
        }

        // 召唤之门定向List项更新
        private void OnRefreshTargetItem(Transform item, int index)
        {
            if (item != null)
            {
                SummonTargetItem targetItem = Utilities.GetComponent<SummonTargetItem>(item.gameObject);
                // The activity's TotalCredit is the progress that each row compares against its
                // own credit condition.
                targetItem.SetData(activityData.TotalCredit, SeniorSummonCardCreditList[index], itemCellAction);
            }
        }

        /// <summary>
        /// 初始化积累充值List项
        /// </summary>
        private void InitAccumulatedChargeList()
        {
            accumulatedChargeList = SortAccumulatedChargeList();
            int count = accumulatedChargeList.Count;

            ScrollRect.ClearCells();
            ScrollRect.refreshItemDataFunc = null;
            ScrollRect.totalCount = count;
            if (count > 0)
            {
                ScrollRect.prefabName = accumulatedChargeItemPath;
                ScrollRect.refreshItemDataFunc += OnRefreshAccumulatedChargeItem;
                ScrollRect.RefillCells();
            }
        }

        // 积累充值项更新
        private void OnRefreshAccumulatedChargeItem(Transform item, int index)
        {
            if (item != null)
            {
                AccumulatedChargeItem chargeItem = Utilities.GetComponent<AccumulatedChargeItem>(item.gameObject);
                // Each row gets the activity Pid, the accumulated recharge amount and its list
                // index. Later refreshes look up the row's entry through the cell's Index.
                chargeItem.InitUI(activityData.Pid, activityData.AccumulateRechargeInfo.AccumulateRecharge, accumulatedChargeList[index], itemCellAction, index);
            }
        }

        // 刷新积累充值领取状态
        private void RefreshAccmulatedChargeList()
        {
            accumulatedChargeList = SortAccumulatedChargeList();
            int count = accumulatedChargeList.Count;
            if (count > 0)
            {
                // Only cells that currently exist under content are updated. Rows that come back
                // into view get fresh data from OnRefreshAccumulatedChargeItem when they are
                // recycled.
                int childCount = ScrollRect.content.childCount;
                if (childCount > 0)
                {
                    // 只刷新可见Item
                    for (int i = 0, length = ScrollRect.content.childCount; i < length; i++)
                    {
                        AccumulatedChargeItem item = ScrollRect.content.GetChild(i).GetComponent<AccumulatedChargeItem>();
                        if (item != null)
                        {
                            // item.Index indexes the newly sorted list, so a cell may now show a
                            // different entry if the new states changed the order.
                            item.RefreshUI(activityData.AccumulateRechargeInfo.AccumulateRecharge, accumulatedChargeList[item.Index]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 初始化道具兑换List
        /// </summary>
        private void InitPropExchangeList()
        {
            propExchangeList = SortPropExchangeList();
            int count = propExchangeList.Count;

            ScrollRect.ClearCells();
            ScrollRect.refreshItemDataFunc = null;
            ScrollRect.totalCount = count;
            if (count > 0)
            {
                ScrollRect.prefabName = propExchangeItemPath;
                ScrollRect.refreshItemDataFunc += OnRefreshPropExchangeItem;
                ScrollRect.RefillCells();
            }
        }

        // 道具兑换项更新
        private void OnRefreshPropExchangeItem(Transform item, int index)
        {
            if (item != null)
            {
                PropExchangeItem exchangeItem = Utilities.GetComponent<PropExchangeItem>(item.gameObject);
                exchangeItem.InitUI(activityData.Pid, propExchangeList[index], itemCellAction, index);
            }
        }

        // 刷新道具兑换
        private void RefreshPropExchangeList()
        {
            // Sorted from the re-fetched activityData, so a changed remaining count can move an
            // entry; for example, one that drops to 0 moves to the end.
            propExchangeList = SortPropExchangeList();
            int count = propExchangeList.Count;
            if (count > 0)
            {
                int childCount = ScrollRect.content.childCount;
                if (childCount > 0)
                {
                    // 只刷新可见Item
                    for (int i = 0, length = ScrollRect.content.childCount; i < length; i++)
                    {
                        PropExchangeItem item = ScrollRect.content.GetChild(i).GetComponent<PropExchangeItem>();
                        if (item != null)
                        {
                            item.RefreshUI(propExchangeList[item.Index]);
                        }
                    }
                }
            }
        }

        // 刷新道具兑换剩余个数
        private void RefreshPropExchangeListCount()
        {
            // Reuses the list from the last sort; only the item count each visible cell shows is
            // refreshed, and the order is unchanged.
            int count = propExchangeList.Count;
            if (count > 0)
            {
                int childCount = ScrollRect.content.childCount;
                if (childCount > 0)
                {
                    // 只刷新可见Item
                    for (int i = 0, length = ScrollRect.content.childCount; i < length; i++)
                    {
                        PropExchangeItem item = ScrollRect.content.GetChild(i).GetComponent<PropExchangeItem>();
                        if (item != null)
                        {
                            item.RefreshItemCount();
                        }
                    }
                }
            }
        }

        // 召唤之门赠卷排序
        private List<SummonCardGiftActivity> SortSummonGiftList()
        {
            // Sorts a copy so the order inside activityData is left untouched.
            List<SummonCardGiftActivity> tempList = new List<SummonCardGiftActivity>();
            tempList.AddRange(activityData.SummonCardGiftActivity);
            tempList.Sort((x, y) => 
            {
                // The key weights Status by 100, so entries are grouped by status and ordered by
                // SubID within a group. For example, status 0 with SubID 7 gives 7, and status 1
                // with SubID 2 gives 102. The grouping holds while SubID stays below 100.
                return (x.Status * 100 + x.SubID).CompareTo((y.Status * 100 + y.SubID));
            });
            return tempList;
        }

        // 召唤之门定向排序
        private List<SeniorSummonCardCreditActivity> SortSeniorSummonCardCreditList()
        {
            List<SeniorSummonCardCreditActivity> tempList = new List<SeniorSummonCardCreditActivity>();
            tempList.AddRange(activityData.SeniorSummonCardCreditActivity);
            tempList.Sort((x, y) =>
            {
                // Uses the same status-then-SubID key as the gift list.
                return (x.Status * 100 + x.SubID).CompareTo((y.Status * 100 + y.SubID));
            });
            return tempList;
        }

        // 充值排序
        private List<ItemState> SortAccumulatedChargeList()
        {
            List<ItemState> tempList = new List<ItemState>();
            tempList.AddRange(activityData.AccumulateRechargeInfo.ItemState);
            // Order is delegated to the module's own comparer for item states.
            tempList.Sort(activityModule.SortItemStateList);
            return tempList;
        }

        // 兑换排序
        private List<PropExchangeStruct> SortPropExchangeList()
        {
            List<PropExchangeStruct> tempList = new List<PropExchangeStruct>();
            // PropExchangeStruct is a value type, so each Add stores a copy, and reassigning temp
            // does not change entries already added.
            PropExchangeStruct temp;
            foreach (var item in activityData.ItemExchageInfo.ItemRemainCounts)
            {
                temp.Id = item.Key;
                temp.RemainCount = item.Value;
                tempList.Add(temp);
            }
            tempList.Sort(SortPropExchange);
            return tempList;
        }

        // 兑换排序方法
        private int SortPropExchange(PropExchangeStruct x, PropExchangeStruct y)
        {
            // Entries with RemainCount 0 go last, and all others are ordered by Id. For example,
            // (Id 3, count 0), (Id 1, count 5) and (Id 2, count 2) sort to Ids 1, 2, 3.
            if (x.RemainCount == y.RemainCount)
            {
                return x.Id.CompareTo(y.Id);
            }
            else
            {
                if (x.RemainCount == 0)
                {
                    return 1;
                }
                else
                {
                    if (y.RemainCount == 0)
                    {
                        return -1;
                    }
                    else
                    {
                        return x.Id.CompareTo(y.Id);
                    }
                }
            }
        }
    }
}
