/*
 * Shows a window of limited-time activities, with a vertical list of title toggles (one per open
 * activity) beside a content area where the matching activity panel is shown. On activation it
 * loads the open activities from ActivityModule, keyed by activity id. It creates at most one
 * SummonPanel and one LotteryCardPanel, chosen by activity type and started hidden, and then fills
 * the toggle list. Selecting a toggle stores the id and calls ChangeShowUI, which hides both
 * panels and shows the one whose type matches. Panels are hidden by moving them to another layer
 * and disabling their raycasters, not by deactivating them, and only the shown panel gets
 * per-frame updates. Hiding the window destroys both panels, clears the activity data and empties
 * the scroll pools.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    public class LimitActivityUI : BaseUI
    {

        #region Property

        //横向标题滑动面板
        LoopVerticalScrollRect titleScrollRect;
        //活动纵向滚动条
        LoopVerticalScrollRect activityItemScrollRect;
        //标题面板的togglegroup
        ToggleGroup titleToggleGroup;

        //活动界面父物体：为活动面板动态加载创建
        Transform activityParent;

        //拿到物品详情面板
        Canvas canvas;
        ItemTipsPanel itemTipsPanel;
        EquipTipsPanel equipTipsPanel;

        //0不显示任何东西
        int curChooseIndex = 0;

        //活动模型
        ActivityModule activityModule;

        //记录当前已开启的活动
        Dictionary<int, YYLimitActivityPrototype> openLimitActivityDic = new Dictionary<int, YYLimitActivityPrototype>();
        /// <summary>
        /// Maps a scroll-cell index to an activity id. OnRefreshItem looks up cell i as
        /// dicKeyList[i], so this list must be rebuilt whenever openLimitActivityDic is replaced.
        /// </summary>
        List<int> dicKeyList = new List<int>();

        ProtoMessage.YYActivity activityData;

        //切换页面时显示对象的层级 5 和 隐藏时的层级 0
        private int normalLayer = 5;
        /// <summary>
        /// Left at the C# default of 0, which matches the hidden layer named in the comment above.
        /// </summary>
        private int hideLayer;

        //卡添加栏
        SummonPanel summonPanel;

        //圣诞活动抽卡栏
        LotteryCardPanel lotteryCardPannel;

        #endregion

        #region 加载

        //按钮预制地址
        private const string toggleItemPath = "Prefab/UI/ActivityLimitUI/LimitActivityToggle";

        //预制地址
        private const string accumulatedPrefabPath = "Prefab/UI/ActivityLimitUI/AccumulatedChargeItem";
        private const string propExchangePrefabPath = "Prefab/UI/ActivityLimitUI/PropExchangeItem";
        private const string propPrefabPath = "Prefab/UI/ActivityLimitUI/PropExchangePropItem";

        private const string giftPrefabPath = "Prefab/UI/ActivityLimitUI/LimitGiftPackItem";
        private const string summonGiftPrefabPath = "Prefab/UI/ActivityLimitUI/SummonGiftItem";
        private const string summonTargetPrefabPath = "Prefab/UI/ActivityLimitUI/SummonTargetItem";
        private const string itemCellPrefabPath = "Prefab/UI/BagUI/ItemCell";


        /// <summary>
        /// True only while the summon panel is the one on display. OnUpdate checks it so a panel
        /// moved to the hidden layer stops getting per-frame updates.
        /// </summary>
        bool summonPanelUpdate;

        /// <summary>
        /// Same role as summonPanelUpdate, for the lottery card panel.
        /// </summary>
        bool lotteryCardPanelUpdate;

        /// <summary>
        /// The base arguments fix the window's UI type, mode and collider behaviour. The prefab
        /// path set here is the one the base class loads.
        /// </summary>
        public LimitActivityUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            this.uiPath = "Prefab/UI/ActivityLimitUI/LimitActivityUI";
            //背景高斯模糊
            SetUseBlurBg();
        }

        protected override void OnAwake()
        {
            base.OnAwake();

            ShowTopBar();

            titleScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(this.mTransform, "DynamicCanvas/Scroll");
            activityItemScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(this.mTransform, "DynamicCanvas/Activity/Scroll");
            titleToggleGroup = Utilities.GetChild<ToggleGroup>(this.mTransform, "DynamicCanvas/Scroll/Content");

            activityParent = Utilities.GetChild<Transform>(this.mTransform, "DynamicCanvas/Activity");

            //获取物品详情提示
            canvas = Utilities.GetChild<Canvas>(this.mTransform, "DynamicCanvas/panelNode");

            // The tips panels are parented under the panelNode canvas and hidden at once. They are
            // created once per awake and reused by ItemClickCallBack.
            itemTipsPanel = new ItemTipsPanel(canvas.transform);
            itemTipsPanel.Hide();
            equipTipsPanel = new EquipTipsPanel(canvas.transform);
            equipTipsPanel.Hide();
        }

        /// <summary>
        /// Fetches activityModule before InitData. InitData, the red-point checks and OnHide all
        /// depend on this field being set.
        /// </summary>
        protected override void OnActive()
        {
            base.OnActive();

            //打开界面隐藏主界面UI
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);

            activityModule = ModuleManager.Instance.GetModule<ActivityModule>();

            InitData();
        }

        protected override void OnUpdate(float deltaTime)
        {
            base.OnUpdate(deltaTime);

            // Requires a live panel, an active panel and the shown flag, so a panel that exists
            // but sits on the hidden layer is not updated.
            if (summonPanel != null && summonPanel.IsActive() && summonPanelUpdate == true)
            {
                summonPanel.OnUpdate();
            }

            if (lotteryCardPannel != null && lotteryCardPannel.IsActive() && lotteryCardPanelUpdate == true)
            {
                lotteryCardPannel.OnUpdate();
            }

        }

        protected override void OnHide()
        {
            base.OnHide();

            // The panel is destroyed and the field set to null so that the next InitData builds a
            // fresh one. The update flag is reset so OnUpdate stays quiet until a panel is shown
            // again.
            if (summonPanel != null)
            {
                summonPanel.Hide();
                summonPanel.Destroy();

                summonPanel = null;

                summonPanelUpdate = false;
            }

            if (lotteryCardPannel != null)
            {
                lotteryCardPannel.Hide();
                lotteryCardPannel.Destroy();
                lotteryCardPannel = null;

                lotteryCardPanelUpdate = false;
            }

            // The tips panels are built in OnAwake and kept for the next opening.
            openLimitActivityDic.Clear();
            dicKeyList.Clear();

            // Runs after the per-activity red flags may have been cleared in ChangeShowUI, so the
            // module's overall red state reflects what the player has viewed.
            activityModule.CheckRed();

            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);


            // Every pool filled by this window or its panels is cleared, so the pooled cells are
            // not kept after closing.
            ScrollResourceManager.Instance.ClearScrollPool(toggleItemPath);

            ScrollResourceManager.Instance.ClearScrollPool(accumulatedPrefabPath);
            ScrollResourceManager.Instance.ClearScrollPool(propExchangePrefabPath);
            ScrollResourceManager.Instance.ClearScrollPool(propPrefabPath);

            ScrollResourceManager.Instance.ClearScrollPool(giftPrefabPath);

            ScrollResourceManager.Instance.ClearScrollPool(summonGiftPrefabPath);

            ScrollResourceManager.Instance.ClearScrollPool(itemCellPrefabPath);
            ScrollResourceManager.Instance.ClearScrollPool(summonTargetPrefabPath);
        }

        protected override void OnRelease()
        {
            base.OnRelease();

            // Release only destroys the panels. OnHide normally runs first and has already nulled
            // them, in which case nothing happens here.
            if (summonPanel != null)
            {
                summonPanel.Destroy();
            }
            if (lotteryCardPannel != null)
            {
                lotteryCardPannel.Destroy();
            }
        }

        #endregion

        #region 初始化数据

        //初始化活动数据
        private void InitData()
        {
            // When no activity is open it returns early: no panel is built, no toggle is filled
            // and curChooseIndex keeps its old value.
            openLimitActivityDic = activityModule.GetLimitActivityUIData();
            if (openLimitActivityDic.Count == 0)
            {
                //暂时没有可开的活动
                return;
            }

            //动态生成标题
            dicKeyList = new List<int>(openLimitActivityDic.Keys);
            // The first key of the dictionary becomes the initial selection. OnRefreshItem later
            // switches on the toggle whose key matches.
            curChooseIndex = dicKeyList[0];
            InitOpenLimitActivity();

            //初始化活动ToggleGroup
            InitToggleGroup();
        }

        //新增活动需要，初始化活动面板
        private void InitOpenLimitActivity()
        {
            int count = openLimitActivityDic.Count;
            List<int> activityIds = new List<int>(openLimitActivityDic.Keys);
            for (int i = 0; i < count; i++)
            {
                // Each open activity's type (mPid) is passed on. Several activities of the same
                // panel family share a single panel, because InitOpenLimitActivityPanel only
                // creates one when the field is null.
                InitOpenLimitActivityPanel(openLimitActivityDic[activityIds[i]].mPid);
            }
        }

        //根据活动的类型生成面板
        private void InitOpenLimitActivityPanel(int type)
        {
            // Four activity types share SummonPanel and one type uses LotteryCardPanel. Any other
            // type is logged and gets no panel.
            switch ((ActivityEnum)type)
            {
                //新类型
                case ActivityEnum.SummonCardCreditActivity:
                case ActivityEnum.SummonCardGiftActivity:
                case ActivityEnum.AccumulatedCharge:
                case ActivityEnum.PropExchange:
                    if (summonPanel == null)
                    {
                        summonPanel = new SummonPanel(activityParent);
                        // A new panel starts on the hidden layer with its raycasters off, so it is
                        // neither seen nor clickable until ChangeShowUI selects it.
                        ChangeObjLayer(summonPanel.gameObject, hideLayer,
                            summonPanel.ScrollRect.gameObject);
                        summonPanelUpdate = false;
                    }
                    break;
                case ActivityEnum.ChristmasSummon:
                    if (lotteryCardPannel == null)
                    {
                        lotteryCardPannel = new LotteryCardPanel(activityParent);
                        ChangeObjLayer(lotteryCardPannel.gameObject, hideLayer);
                        lotteryCardPanelUpdate = false;
                    }
                    break;


                default:
                    GameDebug.LogError("限时活动类型错误，错误id为： " + type);

                    break;
            }
        }

        //初始化标题
        private void InitToggleGroup()
        {
            var dataCount = openLimitActivityDic.Count;
            if (dataCount > 0)
            {
                // The old cells are cleared before the prefab, callback and count are set.
                // RefillCells(0) then builds cells from the top, calling OnRefreshItem for each
                // visible index.
                titleScrollRect.ClearCells();
                titleScrollRect.prefabName = toggleItemPath;

                // Removing before adding keeps exactly one subscription, even when the window is
                // opened several times.
                titleScrollRect.refreshItemDataFunc -= OnRefreshItem;
                titleScrollRect.refreshItemDataFunc += OnRefreshItem;
                titleScrollRect.totalCount = dataCount;

                titleScrollRect.RefillCells(0);

            }
        }

        //刷新标题item
        private void OnRefreshItem(Transform item, int index)
        {
            var key = dicKeyList[index];
            //根据活动id作为GameObject唯一标识
            item.name = key.ToString();
            ChangeRedState(item, CheckIsShowRed(key));
            LimitActivityToggle script = Utilities.GetComponent<LimitActivityToggle>(item.gameObject);
            script.SetData(openLimitActivityDic[key]);
            //加载标签
            Toggle toggle = Utilities.GetComponent<Toggle>(item.gameObject);
            toggle.group = titleToggleGroup;
            // Remove-then-add stops a pooled, reused cell from collecting duplicate listeners.
            toggle.onValueChanged.RemoveListener(OnToggleChange);
            toggle.onValueChanged.AddListener(OnToggleChange);
            //默认选中
            var isToggle = key == curChooseIndex;
            toggle.isOn = isToggle;
            if (isToggle)
            {
                ChangeShowUI();
            }
        }
        /// <summary>
        /// Only handles a toggle turning on. The toggle is identified through the event system's
        /// selected object, not through a parameter.
        /// </summary>
        private void OnToggleChange(bool isToggle)
        {
            if (isToggle)
            {
                var toggleGo = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
                // The name must parse as an int, because it is treated as an activity id. Tapping
                // the toggle that is already chosen does nothing, which avoids rebuilding the same
                // panel.
                if (toggleGo != null && Utilities.IsInt(toggleGo.name))
                {
                    var toggleIndex = int.Parse(toggleGo.name);
                    if (curChooseIndex == toggleIndex)
                    {
                        return;
                    }
                    curChooseIndex = toggleIndex;

                    ChangeShowUI();
                }
            }
        }

        #endregion

        #region 界面展示

        /// <summary>
        /// 只用管显示部分，点击的事件监听在附加脚本上做了处理
        /// </summary>
        private void ChangeShowUI()
        {
            // Both panels are hidden first, so only one is ever on the shown layer after the
            // switch below.
            if (summonPanel != null)
            {
                ChangeObjLayer(summonPanel.gameObject, hideLayer,
                            summonPanel.ScrollRect.gameObject);
                summonPanelUpdate = false;
            }

            if (lotteryCardPannel != null)
            {
                ChangeObjLayer(lotteryCardPannel.gameObject, hideLayer);
                lotteryCardPanelUpdate = false;
            }

            // Viewing an activity clears its red flag. CheckIsShowRed then recomputes the flag for
            // the accumulated-charge and prop-exchange types, so their dot stays on if something
            // can still be claimed.
            if (activityModule.LimitActivityRedDic.ContainsKey(curChooseIndex))
            {
                activityModule.LimitActivityRedDic[curChooseIndex] = false;
                ChangeRedState(titleToggleGroup.transform.Find(curChooseIndex.ToString()),
                    CheckIsShowRed(curChooseIndex));
            }

            // The parameter carries the activity id, its type and the item click callback that
            // opens the tips panels.
            LimitActivityUIParam param = new LimitActivityUIParam(curChooseIndex, openLimitActivityDic[curChooseIndex].mPid, ItemClickCallBack);

            switch ((ActivityEnum)openLimitActivityDic[curChooseIndex].mPid)
            {
                case ActivityEnum.SummonCardCreditActivity:
                case ActivityEnum.SummonCardGiftActivity:
                case ActivityEnum.AccumulatedCharge:
                case ActivityEnum.PropExchange:

                    // Relies on InitOpenLimitActivityPanel having created summonPanel for this
                    // type. The panel is activated with the new data before it is moved to the
                    // shown layer.
                    summonPanel.Active(param);
                    ChangeObjLayer(summonPanel.gameObject, normalLayer,
                            summonPanel.ScrollRect.gameObject);
                    summonPanelUpdate = true;

                    break;

                case ActivityEnum.ChristmasSummon:
                    lotteryCardPannel.Active(param);
                    ChangeObjLayer(lotteryCardPannel.gameObject, normalLayer);
                    lotteryCardPanelUpdate = true;
                    break;
                default:
                    GameDebug.LogError("限时活动类型错误，类型为： " + openLimitActivityDic[curChooseIndex].mPid);
                    break;
            }
        }

        //监听物品景象回调
        private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
        {
            // Only the item's id is filled into the GoodsItem. Equipment opens the equipment tips
            // and every other item type opens the item tips, both in shop mode.
            if (data != null && cell != null)
            {
                ProtoMessage.GoodsItem item = new ProtoMessage.GoodsItem();
                item.Id = data.mPid;

                if (data.mType == (int)ItemTypeEnum.Equipment)
                {
                    equipTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.Shop));
                }
                else
                {
                    itemTipsPanel.Active(new ItemTipsPanel.Parma(data, item, TipsOpenByUIType.Shop));
                }
            }
        }

        #endregion

        #region 动态隐藏纵向滚动条以及嵌套的图片

        //动态隐藏
        /// <summary>
        /// 修改 对象的 层级
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="layer"></param>
        private void ChangeObjLayer(GameObject obj, int layer, GameObject scrollOjb = null)
        {
            // Raycasters are turned on only for the shown layer, so a hidden panel and its nested
            // scroll view cannot catch clicks meant for the visible one.
            GraphicRaycaster raycaster = Utilities.GetComponent<GraphicRaycaster>(obj);
            raycaster.enabled = layer == normalLayer;

            if (scrollOjb != null)
            {
                GraphicRaycaster scrollRaycaster = Utilities.GetComponent<GraphicRaycaster>(scrollOjb);
                scrollRaycaster.enabled = (layer == normalLayer);
            }

            // The whole hierarchy is relabelled only when the root's layer differs. For example,
            // hiding a panel whose root is on layer 5 moves it and all its children to 0. A panel
            // already on 0 is left alone, even if some children differ.
            if (obj.layer != layer)
            {
                Transform[] trans = obj.GetComponentsInChildren<Transform>();
                foreach (Transform tran in trans)
                {
                    tran.gameObject.layer = layer;
                }
            }
        }

        #endregion


        #region 红点显示

        private bool CheckIsShowRed(int activityId)
        {
            bool isShow = false;
            // An id missing from the red dictionary, or no longer open, yields false.
            if (activityModule.LimitActivityRedDic.ContainsKey(activityId) && openLimitActivityDic.ContainsKey(activityId))
            {
                ActivityEnum activity = (ActivityEnum)openLimitActivityDic[activityId].mPid;
                if (activity == ActivityEnum.AccumulatedCharge ||
                    activity == ActivityEnum.PropExchange)
                {
                    // Only a false flag is recomputed, using the module's claim checks. A true
                    // flag stays true until ChangeShowUI clears it.
                    if (!activityModule.LimitActivityRedDic[activityId])
                    {
                        if (activity == ActivityEnum.AccumulatedCharge)
                        {
                            activityModule.LimitActivityRedDic[activityId] = activityModule.CheckAccmulatedChargeRed(activityId);
                        }
                        else
                        {
                            activityModule.LimitActivityRedDic[activityId] = activityModule.CheckPropExchangeRed(activityId);
                        }
                    }
                }
                // For the other activity types, the stored flag is returned as it is, with no
                // recomputation.
                isShow = activityModule.LimitActivityRedDic[activityId];
            }
            return isShow;
        }

        private void ChangeRedState(Transform transform, bool isShow)
        {
            // Guards against ChangeShowUI's Find returning null when the chosen id's cell is not
            // currently built in the scroll view.
            if (transform == null)
            {
                return;
            }
            // Expects a child named RedPoint carrying an Image on every title toggle prefab.
            Image img = Utilities.GetChild<Image>(transform, "RedPoint");
            img.gameObject.SetActive(isShow);
        }
        #endregion
    }
}
