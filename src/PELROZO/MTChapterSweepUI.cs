/*
 * Shows a popup for challenging or sweeping a chapter. The param carries the chapter id and the
 * action to run on challenge. InitUI loads the chapter prototype, sums the power cost of its
 * levels, shows the cost and title, enables sweep based on the count of item 32, and fills a
 * looping scroll with the sweep drop items. While active, the page listens for bag refreshes to
 * recheck affordability. Clicking a drop item opens an equipment or item tip panel, each created
 * once and reused. Sweep sends a request to TowerModule and leaves the page open. Challenge runs
 * the action and then closes the page.
 */
using UnityEngine;
using System;
using UnityEngine.UI;
using System.Collections.Generic;

namespace PELROZO
{
    public class MtChapterSweepUIParam
    {
        public int ChapterId;
        public Action ChallengeAction;
        public MtChapterSweepUIParam(int id, Action action)
        {
            ChapterId = id;
            ChallengeAction = action;
        }
    }

    public class MTChapterSweepUI : BaseUI
    {
        private Button challengeBtn;
        private Button sweepBtn;
        private Button closeBtn;
        private Text powerText;
        private Text titleText;
        private LoopHorizontalScrollRect scrollRect;

        //二级界面
        private ItemTipsPanel itemInfoPanel;
        private EquipTipsPanel equipInfoPanel;

        private FubenChapterPrototype prototype;
        private Action chanllengeAction;
        /// <summary>
        /// Holds the total power cost of all levels in the chapter; it is reset to 0 on hide.
        /// </summary>
        private int sweepNeepPower;
        private const string itemPrefabPath = "Prefab/UI/BagUI/ItemCell";

        public MTChapterSweepUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/MainTranscript/MTChapterSweepUI";
            SetUseBlurBg();
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            ShowTopBar(27, 2, null, null, false);
            challengeBtn = Utilities.GetChild<Button>(mTransform, "ChallengeBtn", OnClickChallengeBtn);
            sweepBtn = Utilities.GetChild<Button>(mTransform, "SweepBtn", OnClickSweepBtn);
            closeBtn = Utilities.GetChild<Button>(mTransform, "CloseBtn", OnClickCloseBtn);
            powerText = Utilities.GetChild<Text>(mTransform, "PowerText");
            titleText = Utilities.GetChild<Text>(mTransform, "TitleText");
            scrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(mTransform, "Scroll");
        }

        protected override void OnActive()
        {
            base.OnActive();
            // Added here and removed in OnHide, so the handler lives only while the page is shown.
            MessageController.Instance.AddNotification("refresh_bag_UI", OnBagItemChange, false);
            // Data of another type skips InitUI and leaves the previous contents on screen.
            if (data != null && data is MtChapterSweepUIParam)
                InitUI(data as MtChapterSweepUIParam);
        }

        protected override void OnHide()
        {
            base.OnHide();
            MessageController.Instance.RemoveNotification("refresh_bag_UI", OnBagItemChange);
            // Clears the pooled item cells created for this prefab path by the scroll.
            ScrollResourceManager.Instance.ClearScrollPool(itemPrefabPath);
            chanllengeAction = null;
            sweepNeepPower = 0;
        }

        private void OnBagItemChange(Notification handler)
        {
            RefreshPowerInfo();
        }

        private void InitUI(MtChapterSweepUIParam param)
        {
            prototype = PrototypeManager.GetInstance().GetPrototype<FubenChapterPrototype>(param.ChapterId, true);
            chanllengeAction = param.ChallengeAction;
            // This must run before RefreshPowerInfo, because that comparison reads sweepNeepPower.
            CalculateConsumePower();
            powerText.text = sweepNeepPower.ToString();
            titleText.text = string.Format(Utilities.GetLanguage("zhuxianfuben_040"), param.ChapterId.ToString());
            RefreshPowerInfo();
            InitDrop();
        }

        private void CalculateConsumePower()
        {
            // The sum is reset before adding up. For example, levels costing 6, 6 and 8 give 20.
            sweepNeepPower = 0;
            List<int> list = prototype.mLevelList;
            int num = list.Count;
            for (int i = 0; i < num; i++)
            {
                FubenInfoPrototype fubenInfoPrototype = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(list[i], true);
                sweepNeepPower += fubenInfoPrototype.mPowerNum;
            }
        }

        private void RefreshPowerInfo()
        {
            // Counts the stacked amount of item 32 the player holds; sweep is allowed when it is
            // at least the cost.
            long count = ModuleManager.Instance.GetModule<ItemModule>().GetCanPileItemsCount(32);
            bool flag = count >= sweepNeepPower;
            // Disabling the component stops clicks, and the gray tint shows that state.
            sweepBtn.enabled = flag;
            Utilities.SetGray(sweepBtn.image, !flag);
        }

        private void InitDrop()
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = itemPrefabPath;
            // The handler is removed before it is added, so re-initialising never subscribes it
            // twice.
            scrollRect.refreshItemDataFunc -= OnRefreshItem;
            scrollRect.refreshItemDataFunc += OnRefreshItem;
            // The scroll holds one cell per drop entry, and RefillCells(0) fills them from index
            // 0.
            scrollRect.totalCount = prototype.mSweepShowDrop.Count;
            scrollRect.RefillCells(0);
        }

        private void OnRefreshItem(Transform item, int index)
        {
            if (item != null)
            {
                int itemId = prototype.mSweepShowDrop[index];
                var itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
                // A cell without an ItemCell component is left unfilled.
                if (itemCell == null)
                    return;
                ItemPrototype itemProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemId, true);
                itemCell.SetData(itemId, 0, 0, ItemClickCallBack, TipsOpenByUIType.Reward, 0);
            }
        }

        private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
        {
            if (data != null && cell != null)
            {
                ProtoMessage.GoodsItem mItem = new ProtoMessage.GoodsItem();
                mItem.Id = data.mPid;
                // Equipment goes to the equipment tip panel; every other item type uses the
                // generic item tip panel.
                if (data.mType == (int)EItemTypeID.Equip)
                {
                    if (equipInfoPanel == null)
                        equipInfoPanel = new EquipTipsPanel(mTransform);

                    equipInfoPanel.Active(new EquipTipsPanel.Parma(data, mItem, TipsOpenByUIType.Reward, null, false, null, null, 0));
                }
                else
                {
                    if (itemInfoPanel == null)
                        itemInfoPanel = new ItemTipsPanel(mTransform);
                    itemInfoPanel.Active(new ItemTipsPanel.Parma(data, mItem, TipsOpenByUIType.Reward));
                }
            }
        }

        private void OnClickChallengeBtn()
        {
            // The action runs before this page closes; from a chapter cell it is EnterChapter.
            if (chanllengeAction != null)
                chanllengeAction();
            OnClickCloseBtn();
        }

        private void OnClickSweepBtn()
        {
            // The request is sent, but this page stays open; the power check refreshes when the
            // bag notification arrives.
            ModuleManager.Instance.GetModule<TowerModule>().ReqSweepTranscript(TranscriptType.MainTranscript, prototype.mPid);
        }

        private void OnClickCloseBtn()
        {
            UIManager.ClosePage(this);
        }
    }
}
