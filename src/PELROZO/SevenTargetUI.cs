/*
 * Runs the seven-day target window, which has three parts: a looping list of day tabs, a reward
 * list for the chosen day, and a points bar with treasure markers. OnAwake finds the child widgets
 * and loads the tab names. OnActive subscribes to the two activity notifications, builds the day
 * list and then the points UI. OnHide releases and clears everything it built. The day tab
 * handlers and notification handlers share a few fields: sevenTargetDic (keyed by 1-based day),
 * curChooseIndex, curTargetDay and treasureInfo. OnGetTarget and OnGetSevenTargetTreasure re-read
 * module data and redraw only the affected parts.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using ProtoMessage;
using GameFramework;

namespace PELROZO
{
    public class SevenTargetUI : BaseUI
    {
        private LoopVerticalScrollRect dayScrollRect;
        private LoopVerticalScrollRect rewardScrollRect;
        /// <summary>
        /// This is the content node of the day scroll, so its children are the day tab cells, each
        /// named by its 1-based day number in OnRefreshItem.
        /// </summary>
        private ToggleGroup toggleGroup;
        /// <summary>
        /// Both tip panels are created lazily on the first item click, reused after that, and set
        /// back to null in OnHide.
        /// </summary>
        private ItemTipsPanel itemInfoPanel;
        private EquipTipsPanel equipInfoPanel;
        private Canvas panelCanvas;
        private RectTransform integralGroup;
        private RectTransform treasureGroup;
        private Text integralText;
        private Slider integralSlider;

        private const string rewardPrefabPath = "Prefab/UI/ActivityUI/SevenTargetItem";
        private const string togglePrefabPath = "Prefab/UI/ActivityUI/ActivityToggle";
        private const string treasurePrefabPath = "Prefab/UI/ActivityUI/SevenTargetIntegralItem";
        private const string itemCellPrefabPath = "Prefab/UI/BagUI/ItemCell";

        /// <summary>
        /// Each key is a 1-based day and each value holds that day's tasks; the field is reassigned
        /// from activityModule rather than filled here.
        /// </summary>
        private Dictionary<int, List<DayTaskInfo>> sevenTargetDic = new Dictionary<int, List<DayTaskInfo>>();

        /// <summary>
        /// Holds the selected day (1-based); it is reset to 1 on every OnActive.
        /// </summary>
        private int curChooseIndex = 1;
        /// <summary>
        /// Holds the latest unlocked day; tabs for later days are non-interactable, hide the gift
        /// image and show a tip instead.
        /// </summary>
        private int curTargetDay = 1;
        /// <summary>
        /// Entry day-1 is the language key for that day's tab label, so it needs at least as many
        /// entries as there are days.
        /// </summary>
        private string[] targetName;
        /// <summary>
        /// Filled in the same order as treasureInfo.Treasures; RefreshTreasureUI reads Treasures by
        /// the same index it finds here.
        /// </summary>
        private List<SevenTargetIntegralItem> treasureObjList = new List<SevenTargetIntegralItem>();
        private SevenDayTargetsTreasureInfo treasureInfo;
        private int totalIntegral;
        /// <summary>
        /// Holds the count of the points item the player has, not a running sum.
        /// </summary>
        private int curIntegral;

        private ActivityModule activityModule;

        public SevenTargetUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/ActivityUI/SevenTargetUI";
            SetUseBlurBg();
        }

        //加载完
        protected override void OnAwake()
        {
            base.OnAwake();
            ShowTopBar();
            dayScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "DynamicCanvas/SevenTargetUI/Scroll");
            toggleGroup = Utilities.GetChild<ToggleGroup>(mTransform, "DynamicCanvas/SevenTargetUI/Scroll/Content");
            rewardScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "DynamicCanvas/SevenTargetUI/Target/Scroll");
            panelCanvas = Utilities.GetChild<Canvas>(mTransform, "DynamicCanvas");
            integralGroup = Utilities.GetChild<RectTransform>(mTransform, "DynamicCanvas/SevenTargetUI/IntegralGroup");
            treasureGroup = Utilities.GetChild<RectTransform>(mTransform, "DynamicCanvas/SevenTargetUI/IntegralGroup/Slider/TreasureGroup");
            integralText = Utilities.GetChild<Text>(mTransform, "DynamicCanvas/SevenTargetUI/IntegralGroup/IntegralImage/ValueText");
            integralSlider = Utilities.GetChild<Slider>(mTransform, "DynamicCanvas/SevenTargetUI/IntegralGroup/Slider");

            // Reads the tab names as one comma-separated constant and splits it into per-day keys.
            string param = PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>((int)ConstantParam.SevenTargetTabName).mParam;
            targetName = param.Split(',');
        }

        protected override void OnActive()
        {
            base.OnActive();

            MessageController.Instance.AddNotification("ACTIVITY_GET_SEVEN_TARGET", OnGetTarget, false);
            MessageController.Instance.AddNotification("ACTIVITY_GET_SEVEN_TREASURE", OnGetSevenTargetTreasure, false);
            activityModule = ModuleManager.Instance.GetModule<ActivityModule>();

            // Resetting to day 1 before InitUI lets OnRefreshItem select and load day 1 as the
            // cells are filled.
            curChooseIndex = 1;
            InitUI();
            // Must run after InitUI so that treasureInfo is set before any target notification
            // reaches OnGetSevenTargetInfo.
            InitIntegralUI();

            // Hides the main UI while this window is open; OnHide sends true to restore it.
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
        }

        protected override void OnHide()
        {
            base.OnHide();

            int count = treasureObjList.Count;
            string path = treasurePrefabPath.ToLower();
            // Returns each marker to the object manager, then empties the list so that the next
            // InitTreasureGroup starts fresh.
            for (int i = count - 1; i >= 0; i--)
            {
                GameObjectManager.Instance.ReleaseGameObject(treasureObjList[i].gameObject);
            }
            treasureObjList.Clear();

            equipInfoPanel = null;
            itemInfoPanel = null;
            // Safe to null out because InitUI reassigns it from the module before anything reads
            // it on the next activation.
            sevenTargetDic = null;
            ScrollResourceManager.Instance.ClearScrollPool(rewardPrefabPath);
            ScrollResourceManager.Instance.ClearScrollPool(togglePrefabPath);
            ScrollResourceManager.Instance.ClearScrollPool(itemCellPrefabPath);

            MessageController.Instance.RemoveNotification("ACTIVITY_GET_SEVEN_TARGET", OnGetTarget);
            MessageController.Instance.RemoveNotification("ACTIVITY_GET_SEVEN_TREASURE", OnGetSevenTargetTreasure);
            // Lets the module recompute its red-point state from whatever the player claimed while
            // the window was open.
            activityModule.CheckSevenTargetRed();
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
        }

        //UI显示的业务处理
        private void OnGetTarget(Notification notify)
        {
            // Re-reads the task data, reloads the selected day's rewards, updates every day tab's
            // red point, then refreshes the points bar.
            sevenTargetDic = activityModule.SevenTargetDic;
            InitRewardList();

            int count = toggleGroup.transform.childCount;
            for (int i = 0; i < count; i++)
            {
                Transform item = toggleGroup.transform.GetChild(i);
                if (item != null)
                {
                    // Assumes child order matches day order: child 0 is day 1, child 1 is day 2.
                    int day = i + 1;
                    ChangeRedState(item, CheckIsShowRed(day));
                }
            }
            OnGetSevenTargetInfo();
        }

        private void InitUI()
        {
            curTargetDay = activityModule.SeventTargetCurDay;
            sevenTargetDic = activityModule.SevenTargetDic;
            int count = sevenTargetDic.Keys.Count;
            // With no days the scroll is left untouched.
            if (count > 0)
            {
                dayScrollRect.ClearCells();
                dayScrollRect.prefabName = togglePrefabPath;
                // Removing before adding keeps exactly one handler across repeated activations.
                dayScrollRect.refreshItemDataFunc -= OnRefreshItem;
                dayScrollRect.refreshItemDataFunc += OnRefreshItem;
                dayScrollRect.totalCount = count;
                dayScrollRect.RefillCells();
            }
        }

        /// <summary>
        /// The scroll passes a 0-based index, which becomes the 1-based day; for example, cell 0
        /// becomes day 1, named "1" so OnToggleChange can parse it back.
        /// </summary>
        private void OnRefreshItem(Transform item, int index)
        {
            index = index + 1;
            item.gameObject.name = index.ToString();
            ChangeRedState(item, CheckIsShowRed(index));
            Toggle toggle = Utilities.GetComponent<Toggle>(item.gameObject);
            toggle.group = toggleGroup;
            toggle.interactable = (index <= curTargetDay);
            toggle.onValueChanged.RemoveListener(OnToggleChange);
            toggle.onValueChanged.AddListener(OnToggleChange);
            // Refreshing the selected cell also reloads the reward list through ChangeShowUI.
            if (index == curChooseIndex)
            {
                toggle.isOn = true;
                ChangeShowUI();
                ChangeChooseUI(item, index, true);
            }
            else
            {
                toggle.isOn = false;
                ChangeChooseUI(item, index, false);
            }
        }

        /// <summary>
        /// The listener gets only a bool, so the day comes from the name of the object the
        /// EventSystem last selected. Reselecting the current day does nothing. A locked day only
        /// shows a tip. Otherwise the old tab is unmarked, the selection moves, rewards reload and
        /// the new tab is marked.
        /// </summary>
        private void OnToggleChange(bool isToggle)
        {
            if (isToggle)
            {
                GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
                if (go != null && Utilities.IsInt(go.name))
                {
                    int index = int.Parse(go.name);
                    if (curChooseIndex == index)
                    {
                        return;
                    }
                    if (index > curTargetDay)
                    {
                        // Fills the tip format with the day number, for example 5 for a click on
                        // the fifth tab.
                        Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("qirimubiao_49"), index));       
                        return;
                    }
                    //toggle选中状态切换
                    ChangeChooseUI(toggleGroup.transform.Find(curChooseIndex.ToString()), curChooseIndex, false);
                    curChooseIndex = index;
                    ChangeShowUI();
                    ChangeChooseUI(go.transform, curChooseIndex, true);
                }
            }
        }

        private void ChangeChooseUI(Transform transform, int index, bool isChoose)
        {
            Text nameText = Utilities.GetChild<Text>(transform, "Text");
            // Day 1 reads targetName[0].
            nameText.text = Utilities.GetLanguage(targetName[index - 1]);
            // The click callback captures index, so the tip names this cell's day.
            Button maskImage = Utilities.GetChild<Button>(transform, "MaskImage", () =>
            {
                Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("qirimubiao_49"), index));
            });
            // Scale is used instead of SetActive to show or hide: the mask is visible only on
            // locked days and the gift image only on unlocked ones.
            maskImage.transform.localScale = index > curTargetDay ? Vector2.one : Vector2.zero;
            Image giftImage = Utilities.GetChild<Image>(transform, "GiftImage");
            giftImage.transform.localScale = index > curTargetDay ? Vector2.zero : Vector2.one;
        }

        private void ChangeShowUI()
        {
            InitRewardList();
        }

        /// <summary>
        /// Loads the selected day's tasks into the reward scroll. On the first fill it sets the
        /// prefab and handler. After that it refills and pushes data into every existing child by
        /// position. A day with zero tasks leaves the list as it was.
        /// </summary>
        private void InitRewardList()
        {
            // The dictionary indexer throws if the selected day has no key.
            int count = sevenTargetDic[curChooseIndex].Count;

            if (count > 0)
            {
                int childCount = rewardScrollRect.content.childCount;
                if (childCount == 0)
                {
                    rewardScrollRect.prefabName = rewardPrefabPath;
                    rewardScrollRect.refreshItemDataFunc -= OnRefreshRewarItem;
                    rewardScrollRect.refreshItemDataFunc += OnRefreshRewarItem;
                    rewardScrollRect.totalCount = count;
                    rewardScrollRect.RefillCells();
                }
                else
                {
                    rewardScrollRect.totalCount = count;
                    rewardScrollRect.RefillCells();
                    int refilledChildCount = rewardScrollRect.content.childCount;
                    for (int i = 0; i < refilledChildCount; i++)
                    {
                        OnRefreshRewarItem(rewardScrollRect.content.GetChild(i), i);
                    }
                }

            }
        }

        /// <summary>
        /// The index is 0-based into the selected day's task list.
        /// </summary>
        private void OnRefreshRewarItem(Transform item, int index)
        {
            SevenTargetItem targetItem = Utilities.GetComponent<SevenTargetItem>(item.gameObject);
            targetItem.SetData(sevenTargetDic[curChooseIndex][index], ItemClickCallBack);
        }

        /// <summary>
        /// Acts only when both cell and prototype are given. The tip gets a GoodsItem carrying just
        /// the prototype id. Equipment opens the equipment tip, and any other type opens the item
        /// tip.
        /// </summary>
        private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
        {
            if (data != null && cell != null)
            {
                GoodsItem goods = new GoodsItem();
                goods.Id = data.mPid;

                if (data.mType == (int)ItemTypeEnum.Equipment)
                {
                    if (equipInfoPanel == null)
                    {
                        equipInfoPanel = new EquipTipsPanel(panelCanvas.transform);
                    }
                    equipInfoPanel.Active(new EquipTipsPanel.Parma(data, goods, TipsOpenByUIType.Reward));
                }
                else
                {
                    if (itemInfoPanel == null)
                    {
                        itemInfoPanel = new ItemTipsPanel(panelCanvas.transform);
                    }
                    itemInfoPanel.Active(new ItemTipsPanel.Parma(data, goods, TipsOpenByUIType.Reward));
                }
            }
        }

        /// <summary>
        /// Hides the whole points group when the activity sends no treasure info. Otherwise it
        /// counts the points, reads the maximum from a constant, sets the bar and places the
        /// markers.
        /// </summary>
        private void InitIntegralUI()
        {
            treasureInfo = activityModule.GetNormalActivityData(ActivityEnum.SevenTargetIntegral).SevenDayTargetsTreasureInfo;
            if (treasureInfo == null)
            {
                integralGroup.transform.localScale = Vector2.zero;
                return;
            }
            // The first treasure's prototype is used only to find the points item id; this expects
            // Treasures to be non-empty.
            GetTotalIntegral(treasureInfo.Treasures[0].Idx);

            integralGroup.transform.localScale = Vector2.one;
            // int.Parse throws if the constant is not a plain integer.
            totalIntegral = int.Parse(PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>((int)ConstantParam.SevenTargetIntegralMax).mParam);
            SetIntegralSliderUI();
            InitTreasureGroup();
        }

        /// <summary>
        /// Looks up the points item id in the prototype, counts how many of that item the player
        /// holds, and shows the count. If the prototype is missing, curIntegral keeps its previous
        /// value.
        /// </summary>
        private void GetTotalIntegral(int id)
        {
            DaysTaskIntegralPrototype prototype = PrototypeManager.GetInstance().GetPrototype<DaysTaskIntegralPrototype>(id);
            if (prototype != null)
            {
                int itemId = prototype.mPointsItemId;
                curIntegral = (int)ModuleManager.Instance.GetModule<ItemModule>().GetCanPileItemsCount(itemId);
                integralText.text = curIntegral.ToString();
            }

        }

        private void SetIntegralSliderUI()
        {
            // For example, 60 points against a maximum of 200 gives a fill of 0.3.
            integralSlider.value = (float)curIntegral / totalIntegral;
        }

        /// <summary>
        /// Creates one marker per treasure under the bar and positions each one by its point
        /// threshold; a failed instantiation is skipped.
        /// </summary>
        private void InitTreasureGroup()
        {
            treasureObjList.Clear();
            int count = treasureInfo.Treasures.Count;
            for (int i = 0; i < count; i++)
            {
                GameObject treasureObj = GameObjectManager.Instance.InstantiatePrefab(treasurePrefabPath);
                if (treasureObj != null)
                {
                    treasureObj.transform.SetParent(treasureGroup);
                    treasureObj.transform.localScale = Vector3.one;
                    treasureObj.GetComponent<RectTransform>().anchoredPosition = new Vector2(CalculateTreasurePos(treasureInfo.Treasures[i].Idx), 0);
                    SevenTargetIntegralItem item = Utilities.GetComponent<SevenTargetIntegralItem>(treasureObj);
                    item.InitData(treasureInfo.Treasures[i]);
                    treasureObjList.Add(item);
                }
            }
        }

        /// <summary>
        /// Maps a treasure's point threshold onto the bar width. For example, 50 points of 200 on a
        /// bar 400 wide gives x = 100. A missing prototype gives 0.
        /// </summary>
        private float CalculateTreasurePos(int treasureId)
        {
            float x = 0;
            DaysTaskIntegralPrototype prototype = PrototypeManager.GetInstance().GetPrototype<DaysTaskIntegralPrototype>(treasureId);
            if (prototype != null)
            {
                int points = prototype.mPoints;
                float proportion = (float)points / totalIntegral;
                x = proportion * treasureGroup.sizeDelta.x;
            }
            return x;
        }

        /// <summary>
        /// The notification carries the claimed treasure ids, and only the first one is handled.
        /// Its status changes, the points are recounted (claiming may change them), and the bar and
        /// that marker are redrawn.
        /// </summary>
        private void OnGetSevenTargetTreasure(Notification notification)
        {
            Google.Protobuf.Collections.RepeatedField<int> ids = notification.Content as Google.Protobuf.Collections.RepeatedField<int>;
            if (ids.Count > 0)
            {
                int id = ids[0];
                CompleteIntegralTerasure(id);
                GetTotalIntegral(treasureInfo.Treasures[0].Idx);
                SetIntegralSliderUI();
                RefreshTreasureUI(id);
            }
        }

        /// <summary>
        /// Does nothing when the points UI was hidden. Otherwise it recounts points, then promotes
        /// any treasure whose threshold is now reached.
        /// </summary>
        private void OnGetSevenTargetInfo()
        {
            if (treasureInfo == null)
            {
                return;
            }
            GetTotalIntegral(treasureInfo.Treasures[0].Idx);
            SetIntegralSliderUI();
            CheckIntegralTreasureState();
        }

        /// <summary>
        /// Sets Status to 2 on every entry with a matching Idx; there is no break, so duplicate ids
        /// are all changed.
        /// </summary>
        private void CompleteIntegralTerasure(int id)
        {
            int count = treasureInfo.Treasures.Count;
            for (int i = 0; i < count; i++)
            {
                if (treasureInfo.Treasures[i].Idx == id)
                {
                    treasureInfo.Treasures[i].Status = 2;
                }
            }
        }

        /// <summary>
        /// Checks only entries still at Status 0. For example, with 120 points and thresholds of
        /// 100 and 150, only the first entry moves to Status 1 and is redrawn.
        /// </summary>
        private void CheckIntegralTreasureState()
        {
            int count = treasureInfo.Treasures.Count;
            for (int i = 0; i < count; i++)
            {
                if (treasureInfo.Treasures[i].Status != 0)
                {
                    continue;
                }
                DaysTaskIntegralPrototype prototype = PrototypeManager.GetInstance().GetPrototype<DaysTaskIntegralPrototype>(treasureInfo.Treasures[i].Idx);
                if (prototype != null && curIntegral >= prototype.mPoints)
                {
                    treasureInfo.Treasures[i].Status = 1;
                    RefreshTreasureUI(treasureInfo.Treasures[i].Idx);
                }
            }
        }

        /// <summary>
        /// Finds the first marker whose current Idx matches and re-initialises it from Treasures at
        /// the same index.
        /// </summary>
        private void RefreshTreasureUI(int id)
        {
            int count = treasureObjList.Count;
            for (int i = 0; i < count; i++)
            {
                SevenTargetIntegralItem item = treasureObjList[i];
                if (item.State.Idx == id)
                {
                    item.InitData(treasureInfo.Treasures[i]);
                    break;
                }
            }
        }

        /// <summary>
        /// Locked days never show a red point; an unlocked day shows one when any of its tasks is
        /// Unget.
        /// </summary>
        private bool CheckIsShowRed(int day)
        {
            bool isShowRed = false;
            if (day > curTargetDay)
            {
                return false;
            }
            // Throws if the day has no entry in the dictionary.
            int count = sevenTargetDic[day].Count;
            for (int i = 0; i < count; i++)
            {
                if (sevenTargetDic[day][i].State == PackStateEnum.Unget)
                {
                    isShowRed = true;
                    break;
                }
            }
            return isShowRed;
        }

        private void ChangeRedState(Transform item, bool isShowRed)
        {
            Image redImage = Utilities.GetChild<Image>(item, "RedPoint");
            redImage.gameObject.SetActive(isShowRed);
        }
    }
}
