/*
 * Shows a banner, a countdown and a recycled scroll list of gift packs for one activity. A caller
 * passes the activity and its pack list to SetUIData, which picks the pack period, loads the
 * banner and fills the list, and the loop scroll rect calls OnRefreshItem for each cell it binds.
 * A buy-result notification, registered in Awake and removed in OnDestroy, reloads the packs from
 * ActivityModule and rebinds the cells already in the content. Update counts down to the first
 * pack's refresh time every half second and hides the text once no time is left.
 */
namespace PELROZO
{
    using Google.Protobuf.Collections;
    using ProtoMessage;
    using System;
    using UnityEngine;
    using UnityEngine.UI;

    public class GiftUI : MonoBehaviour
    {
        private UnityEngine.UI.Image bannerImage;
        private Text showTimeText;
        public LoopVerticalScrollRect ScrollRect;
        private RectTransform contentTran;
        /// <summary>
        /// Set by SetUIData before ChangeUIShow runs, because the banner lookup and each cell's
        /// SetData use it as an int id.
        /// </summary>
        private ActivityEnum curActivity;
        /// <summary>
        /// Only assigned for DayGift, WeekGift and MonthGift; any other activity keeps the value
        /// from the previous SetUIData call.
        /// </summary>
        private CycPackTypeEnum packType;
        private RepeatedField<PackInfo> packInfoList;
        private ProtoMessage.YYActivity activityData;
        private const float interval = 0.5f;
        /// <summary>
        /// Seconds left until the next countdown refresh; it starts at zero, so the first Update
        /// after timing begins refreshes the text at once.
        /// </summary>
        private float time;
        /// <summary>
        /// Refresh time of the first pack, compared against Utilities.ServerTime; zero when the
        /// list is empty.
        /// </summary>
        private long activityTime;
        private bool isStartTiming;
        private ItemCellAction onClikcItemAction;
        private const string packItemPrefabPath = "Prefab/UI/ActivityUI/ActivityGiftItem";

        private void Awake()
        {
            MessageController.Instance.AddNotification("ACTIVITY_BUY_PACK_RESULT", new ControllerHandler(this.OnBuyPackResult), false);
            this.bannerImage = Utilities.GetChild<UnityEngine.UI.Image>(base.transform, "BannerImage", null);
            this.showTimeText = Utilities.GetChild<Text>(base.transform, "BannerImage/Text", null);
            this.ScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(base.transform, "Scroll", null);
            this.contentTran = Utilities.GetChild<RectTransform>(base.transform, "Scroll/Content", null);
        }

        private void ChangeUIShow()
        {
            // The activity enum value is used as the YYActivityPrototype id, and that prototype's
            // mBanner names the sprite to load.
            string bannerName = PrototypeManager.GetInstance().GetPrototype<YYActivityPrototype>((int) this.curActivity, true).mBanner;
            UnityEngine.Sprite sprite = ResourcesManager.LoadUISprite(bannerName);
            // When the sprite fails to load, the banner keeps the image it already had.
            if (null != sprite)
            {
                this.bannerImage.sprite = sprite;
                this.bannerImage.SetNativeSize();
            }
        }

        private void InitRewardList()
        {
            int count = this.packInfoList.Count;
            if (count > 0)
            {
                int childCount = this.ScrollRect.content.childCount;
                // Empty content means the list was never built, so the prefab and callback are set
                // here; the callback is removed before it is added so repeated setups never bind
                // it twice.
                if (childCount == 0)
                {
                    this.ScrollRect.prefabName = "Prefab/UI/ActivityUI/ActivityGiftItem";
                    this.ScrollRect.refreshItemDataFunc -= new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItem);
                    this.ScrollRect.refreshItemDataFunc += new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItem);
                    this.ScrollRect.totalCount = count;
                    this.ScrollRect.RefillCells(0);
                }
                else
                {
                    // On later calls the existing cells are rebound by position, so child i shows
                    // pack i. With an empty pack list this whole branch is skipped and old cells
                    // stay as they were.
                    this.ScrollRect.totalCount = count;
                    this.ScrollRect.RefillCells(0);
                    int refilledCount = this.ScrollRect.content.childCount;
                    for (int i = 0; i < refilledCount; i++)
                    {
                        this.OnRefreshItem(this.ScrollRect.content.GetChild(i), i);
                    }
                }
            }
        }

        private void OnBuyPackResult(Notification notify)
        {
            // Reloads the pack list from ActivityModule so the cells show the state after the
            // purchase.
            this.packInfoList = ModuleManager.Instance.GetModule<ActivityModule>().GetNormalActivityData(this.curActivity).PackInfos;
            int childCount = this.contentTran.childCount;
            for (int i = 0; i < childCount; i++)
            {
                Transform child = this.contentTran.GetChild(i);
                if (child != null)
                {
                    GiftRewardItem rewardItem = Utilities.GetComponent<GiftRewardItem>(child.gameObject);
                    // Each cell picks its pack by the Index it stores, not by its child position
                    // in the content.
                    rewardItem.RefreshData(this.packInfoList[rewardItem.Index]);
                }
            }
        }

        private void OnDestroy()
        {
            MessageController.Instance.RemoveNotification("ACTIVITY_BUY_PACK_RESULT", new ControllerHandler(this.OnBuyPackResult));
        }

        private void OnRefreshItem(Transform item, int index)
        {
            if (item != null)
            {
                // The cell's GameObject is renamed to its pack index, for example "3" for the
                // fourth pack.
                item.name = index.ToString();
                GiftRewardItem rewardItem = Utilities.GetComponent<GiftRewardItem>(item.gameObject);
                rewardItem.SetData(this.packType, this.packInfoList[index], this.onClikcItemAction, (int) this.curActivity, index);
            }
        }

        public void SetUIData(ActivityEnum activity, RepeatedField<PackInfo> list, ItemCellAction action)
        {
            // A null list leaves every field and the UI unchanged.
            if (list != null)
            {
                this.packInfoList = list;
                this.curActivity = activity;
                this.onClikcItemAction = action;
                switch (activity)
                {
                    case ActivityEnum.DayGift:
                        this.packType = CycPackTypeEnum.Day;
                        break;

                    case ActivityEnum.WeekGift:
                        this.packType = CycPackTypeEnum.Week;
                        break;

                    case ActivityEnum.MonthGift:
                        this.packType = CycPackTypeEnum.Month;
                        break;
                }
                this.ChangeUIShow();
                // An empty list gives 0 here, as does a first pack with RefreshTime 0, so the
                // first tick finds no time left.
                this.activityTime = (list.Count > 0) ? list[0].RefreshTime : 0L;
                this.isStartTiming = true;
                this.InitRewardList();
            }
        }

        private void Update()
        {
            if (this.isStartTiming)
            {
                // Frame time counts down half-second intervals, so the server clock is only
                // sampled twice a second.
                this.time -= Time.deltaTime;
                if (this.time < 0f)
                {
                    this.time = 0.5f;
                    long remainTime = this.activityTime - Utilities.ServerTime;
                    if (remainTime > 0L)
                    {
                        // 0x3e8 is 1000 and integer division drops the remainder, so a difference
                        // of 90,500 becomes 90 before GetTimeTextDay formats it.
                        long remainSeconds = remainTime / 0x3e8L;
                        this.showTimeText.text = Utilities.GetTimeTextDay(remainSeconds);
                        if (!this.showTimeText.gameObject.activeSelf)
                        {
                            this.showTimeText.gameObject.SetActive(true);
                        }
                    }
                    else if (this.showTimeText.gameObject.activeSelf)
                    {
                        // Timing stops only on the tick that hides an active text; if the text is
                        // already hidden, the ticks keep checking.
                        this.showTimeText.gameObject.SetActive(false);
                        this.isStartTiming = false;
                    }
                }
            }
        }
    }
}
