/*
 * A daily dungeon page with gold, energy and equipment tabs. On activation it listens for
 * "EVERY_TRANSCRIPT_INFO" and requests the data. The response is stored in msg, turns the
 * first-clear badges on or off, and selects the gold tab. Selecting a tab stores the tab object's
 * name in curChooseToggle. GetItemCount, GetItemFirstReward, GetShowItemIndex and every row's
 * SetData all switch on that name, and the vertical list is refilled with EverydayTranscriptItem
 * rows. Reward clicks return to ItemClickCallBack, which opens item or equipment tip panels on the
 * tips canvas. Hiding the page reverses the activation steps, clears the scroll pools and the tab
 * choice, and hides the panels.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;

namespace PELROZO
{
    public class EverydayTranscriptUI : BaseUI
    {
        private Toggle goldToggle;
        private Toggle energyToggle;
        private Toggle equipToggle;
        private LoopVerticalScrollRect scrollRect;
        private Image goldBonusImage;
        private Image energyBonusImage;
        private Image equipBonusImage;
        private Button helpBtn;

        private ItemTipsPanel itemInfoPanel;
        private EquipTipsPanel equipInfoPanel;
        private Canvas panelCanvas;
        /// <summary>
        /// Set only by OnEveryTranscriptInfo. CheckIsFirstReward and GetItemFirstReward read its
        /// first-clear flags.
        /// </summary>
        private Res_CS_DailyDungeon msg;
        /// <summary>
        /// Holds the selected toggle's GameObject name, which must match the case labels
        /// "Toggle_Gold", "Toggle_Energy" and "Toggle_Equipment" here and in
        /// EverydayTranscriptItem.SetData.
        /// </summary>
        private string curChooseToggle;

        /// <summary>
        /// Pool key for the rows; OnHide clears it together with the reward cell pool key below.
        /// </summary>
        private const string itemPrefabPath = "Prefab/UI/EverydayTranscript/EDayTranscriptItem";
        private const string itemPath = "Prefab/UI/BagUI/ItemCell";

        public EverydayTranscriptUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/EverydayTranscript/EverydayTranscriptUI";
        }

        protected override void OnAwake()
        {
            ShowTopBar((int)PanelStatusEnum.EverydayTranscript);

            goldToggle = Utilities.GetChild<Toggle>(mTransform, "Toggle_Gold");
            // Clears earlier listeners so that each value change calls OnClickToggle exactly once.
            // The lambda passes the toggle's own transform, whose name becomes the tab key.
            goldToggle.onValueChanged.RemoveAllListeners();
            goldToggle.onValueChanged.AddListener((value) => OnClickToggle(goldToggle.transform, value));

            energyToggle = Utilities.GetChild<Toggle>(mTransform, "Toggle_Energy");
            energyToggle.onValueChanged.RemoveAllListeners();
            energyToggle.onValueChanged.AddListener((value) => OnClickToggle(energyToggle.transform, value));

            equipToggle = Utilities.GetChild<Toggle>(mTransform, "Toggle_Equipment");
            equipToggle.onValueChanged.RemoveAllListeners();
            equipToggle.onValueChanged.AddListener((value) => OnClickToggle(equipToggle.transform, value));

            scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");

            goldBonusImage = Utilities.GetChild<Image>(mTransform, "GoldBonusImage");
            energyBonusImage = Utilities.GetChild<Image>(mTransform, "EnergyBonusImage");
            equipBonusImage = Utilities.GetChild<Image>(mTransform, "EquipBonusImage");
            helpBtn = Utilities.GetChild<Button>(mTransform, "HelpButton", OnClickHelpBtn);
            panelCanvas = Utilities.GetChild<Canvas>(mTransform, "TipsCanvas");
        }

        protected override void OnActive()
        {
            // The listener is registered before the request is sent, so the reply reaches
            // OnEveryTranscriptInfo. OnHide removes it again.
            MessageController.Instance.AddNotification("EVERY_TRANSCRIPT_INFO", OnEveryTranscriptInfo, false);
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
            ModuleManager.Instance.GetModule<EveryTranscriptModule>().ReqDailyDungeon();
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("EVERY_TRANSCRIPT_INFO", OnEveryTranscriptInfo);
            MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
            // Clears the pooled rows and reward cells that were built during this showing.
            ScrollResourceManager.Instance.ClearScrollPool(itemPrefabPath);
            ScrollResourceManager.Instance.ClearScrollPool(itemPath);
            // Resetting the choice makes the next InitUI rebuild the gold list even when the gold
            // toggle is still on, because the name check in OnClickToggle no longer matches.
            curChooseToggle = string.Empty;

            // The panels are created on first use in ItemClickCallBack. Setting them to null here
            // makes the next showing create new ones.
            if (itemInfoPanel != null)
            {
                itemInfoPanel.Hide();
                itemInfoPanel = null;
            }

            if (equipInfoPanel != null)
            {
                equipInfoPanel.Hide();
                equipInfoPanel = null;
            }
        }

        #region 事件

        private void OnEveryTranscriptInfo(Notification notification)
        {
            msg = notification.Content as Res_CS_DailyDungeon;
            CheckIsFirstReward();
            InitUI();
        }

        #endregion

        #region UI

        private void CheckIsFirstReward()
        {
            // Each badge is visible only while that tab's first-clear flag is set.
            goldBonusImage.transform.localScale = msg.GoldFirst ? Vector2.one : Vector2.zero;
            energyBonusImage.transform.localScale = msg.EnergyFirst ? Vector2.one : Vector2.zero;
            equipBonusImage.transform.localScale = msg.EquipFirst ? Vector2.one : Vector2.zero;
        }

        private void InitUI()
        {
            // Setting the gold toggle on fires its listener, which builds the list. If gold is
            // already on, the listener does not fire, so the handler is called directly.
            if (goldToggle.isOn)
            {
                OnClickToggle(goldToggle.transform, true);
            }
            else
            {
                goldToggle.isOn = true;
            }
        }

        private void OnClickToggle(Transform transform, bool isToggle)
        {
            SetToggleUI(transform, isToggle);
            // Off events only update the visuals. Reselecting the current tab returns early, so
            // the list is not rebuilt.
            if (isToggle && transform != null)
            {
                if (transform.name == curChooseToggle)
                {
                    return;
                }

                curChooseToggle = transform.name;
                ShowTranscriptScroll();
            }
        }

        private void SetToggleUI(Transform transform, bool isOn)
        {
            // When the toggle is on, FrameImage is shown and Checkmark is hidden; when it is off,
            // the reverse.
            Utilities.GetChild<Transform>(transform, "FrameImage").localScale = isOn ? Vector2.one : Vector2.zero;
            Utilities.GetChild<Transform>(transform, "Checkmark").localScale = isOn ? Vector2.zero : Vector2.one;
        }

        private void ShowTranscriptScroll()
        {
            var count = GetItemCount();
            // A count of zero, as for an unknown tab name, leaves the current list as it is.
            if (count > 0)
            {
                scrollRect.ClearCells();
                scrollRect.prefabName = itemPrefabPath;
                scrollRect.refreshItemDataFunc -= OnRefreshItem;
                scrollRect.refreshItemDataFunc += OnRefreshItem;
                // Set to null before adding, so OnScrollDrag is the only drag handler.
                scrollRect.draggingScrollFunc = null;
                scrollRect.draggingScrollFunc += OnScrollDrag;
                scrollRect.totalCount = count;
                // Starts the list at a row near the highest unlocked stage; see GetShowItemIndex.
                scrollRect.RefillCells(GetShowItemIndex(count));
                // Adsorbent is set after the refill. The first user drag then switches it to
                // Inertia in OnScrollDrag, and it stays Inertia until the next
                // ShowTranscriptScroll.
                scrollRect.endDragType = LoopScrollRect.EEndDragType.Adsorbent;
            }
        }

        private void OnScrollDrag(bool isDrag)
        {
            if (isDrag)
            {
                if (scrollRect.endDragType == LoopScrollRect.EEndDragType.Adsorbent)
                {
                    scrollRect.endDragType = LoopScrollRect.EEndDragType.Inertia;
                }
            }
        }

        private void OnRefreshItem(Transform item, int index)
        {
            // Renames the pooled row to its current index.
            item.gameObject.name = index.ToString();
            var itemCell = Utilities.GetComponent<EverydayTranscriptItem>(item.gameObject);
            // Every row of a tab gets the same first-clear flag, which comes from the tab's flag
            // in msg.
            itemCell.SetData(index, curChooseToggle, GetItemFirstReward(), ItemClickCallBack);
        }

        private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
        {
            if (data != null && cell != null)
            {
                var item = new GoodsItem();
                // The GoodsItem carries only the prototype id.
                item.Id = data.mPid;

                // Equipment-type items open the equipment panel and all other types open the item
                // panel. Each panel is created once and reused until OnHide.
                if (data.mType == (int)ItemTypeEnum.EquipmentGoods)
                {
                    if (equipInfoPanel == null)
                    {
                        equipInfoPanel = new EquipTipsPanel(panelCanvas.transform);
                    }
                    var parma = new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.Reward, null, false, null, null, 0);
                    equipInfoPanel.Active(parma);
                }
                else
                {
                    if (itemInfoPanel == null)
                    {
                        itemInfoPanel = new ItemTipsPanel(panelCanvas.transform);
                    }
                    itemInfoPanel.Active(new ItemTipsPanel.Parma(data, item, TipsOpenByUIType.Reward));
                }
            }
        }
        #endregion

        #region 数据

        /// <summary>
        /// Returns the number of prototype rows for the selected tab, or 0 for an unknown name.
        /// </summary>
        private int GetItemCount()
        {
            var prototypeCount = 0;
            switch (curChooseToggle)
            {
                case "Toggle_Gold":
                    prototypeCount = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptGoldPrototype>().Count;
                    break;
                case "Toggle_Energy":
                    prototypeCount = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptEnergyPrototype>().Count;
                    break;
                case "Toggle_Equipment":
                    prototypeCount = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptEquipPrototype>().Count;
                    break;
                default:
                    break;
            }

            return prototypeCount;
        }

        private bool GetItemFirstReward()
        {
            var isFirst = false;

            switch (curChooseToggle)
            {
                case "Toggle_Gold":
                    isFirst = msg.GoldFirst;
                    break;
                case "Toggle_Energy":
                    isFirst = msg.EnergyFirst;
                    break;
                case "Toggle_Equipment":
                    isFirst = msg.EquipFirst;
                    break;
                default:
                    break;
            }

            return isFirst;
        }

        /// <summary>
        /// firstIndex counts the prototype rows whose mLv is at or below the role level.
        /// </summary>
        private int GetShowItemIndex(int count)
        {
            var index = 0;
            var firstIndex = 0;
            switch (curChooseToggle)
            {
                case "Toggle_Gold":
                    var goldPrototypes = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptGoldPrototype>();
                    for (int i = 0, pcount = goldPrototypes.Count; i < pcount; i++)
                    {
                        var goldPrototype = goldPrototypes[i] as EveryTranscriptGoldPrototype;
                        if (PlayerSelf.Instance.RoleLevel >= goldPrototype.mLv)
                        {
                            firstIndex++;
                        }
                    }
                    break;
                case "Toggle_Energy":
                    var energyPrototypes = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptEnergyPrototype>();
                    for (int i = 0, pcount = energyPrototypes.Count; i < pcount; i++)
                    {
                        var energyPrototype = energyPrototypes[i] as EveryTranscriptEnergyPrototype;
                        if (PlayerSelf.Instance.RoleLevel >= energyPrototype.mLv)
                        {
                            firstIndex++;
                        }
                    }
                    break;
                case "Toggle_Equipment":
                    var equipPrototypes = PrototypeManager.GetInstance().GetDataListByType<EveryTranscriptEquipPrototype>();
                    for (int i = 0, pcount = equipPrototypes.Count; i < pcount; i++)
                    {
                        var equipPrototype = equipPrototypes[i] as EveryTranscriptEquipPrototype;
                        if (PlayerSelf.Instance.RoleLevel >= equipPrototype.mLv)
                        {
                            firstIndex++;
                        }
                    }
                    break;
            }

            // With 10 rows and 4 unlocked, 4 < 9, so the index is 3. With 9 or 10 unlocked, the
            // index is count - 3 = 7. With none unlocked, -1 is clamped to 0.
            if (firstIndex >= count - 1)
            {
                index = count - 3;
            }
            else
            {
                firstIndex -= 1;
                index = firstIndex < 0 ? 0 : firstIndex;
            }

            return index;
        }
        #endregion

        #region 其他

        private void OnClickHelpBtn()
        {
            // Opens the help page with the text that HelpString holds at the EVERY_TRANSCRIPT
            // position.
            UIManager.ShowPage<HelpUI>(HelpUI.HelpString[(int)HelpEnumType.EVERY_TRANSCRIPT]);
        }

        #endregion
    }
}
