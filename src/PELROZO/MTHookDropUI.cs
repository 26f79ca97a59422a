/*
 * Shows a pop-up that lists reward items in a looping vertical scroll view and closes through an
 * animated effect. OnAwake looks up the buttons, texts and scroll view; OnActive plays the open
 * effect and, when the page data is a DropUIParam, InitUI sets title, hint and item source from
 * its reward type. Tower treasure builds itemList from the TowerInfoPrototype drop arrays, while
 * the other types show the list passed in the parameter. Each path binds its own refresh handler,
 * which fills ItemCell instances by index, and a clicked cell opens an equipment or item tips
 * panel.
 */
using DG.Tweening;
using ProtoMessage;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace PELROZO
{
    public class MTHookDropUI : BaseUI
    {
        private Button getBtn;
        private Button closeBtn;
        private Text titleText;
        private Text mHintText;
        private LoopVerticalScrollRect scrollRect;
        /// <summary>
        /// Items built from the tower prototype and read by OnRefreshItemDataByTeasure; created in
        /// the constructor, cleared before each rebuild and again in OnHide.
        /// </summary>
        private Google.Protobuf.Collections.RepeatedField<GoodsItem> itemList;
        private ONHookProfit profitInfo;
        private ERewardUIType type;
        private int pointId;
        private int towerId;
        private const string itemPrefabPath = "Prefab/UI/BagUI/ItemCell";
        private ItemTipsPanel itemTipsPanel;
        private EquipTipsPanel equipTipsPanel;
        /// <summary>
        /// Set only for TreasureMap and CardResolve and run by OnClickGetBtn; OnHide resets it to
        /// null, so a later opening that sets none runs nothing.
        /// </summary>
        private Action callback;
        /// <summary>
        /// The list last passed to InitByRiddle, read by index in OnRefreshItemDataByRiddle.
        /// </summary>
        private Google.Protobuf.Collections.RepeatedField<GoodsItem> rewardList;

        public MTHookDropUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            this.itemList = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
            this.uiPath = "Prefab/UI/MainTranscript/MTHookDropUI";
            base.SetUseBlurBg();
        }

        /// <summary>
        /// Waits for the close effect to finish before closing the page, and unlike the get button
        /// runs no callback.
        /// </summary>
        private void BtnClose()
        {
            Utilities.PlayUICloseEffect(this.mTransform, new Action(() =>
            {
                UIManager.ClosePage(this);
            }));
        }

        /// <summary>
        /// Scans every DropPrototype and keeps those whose group id matches, one GoodsItem per row
        /// with its template id and count. Rows in groups 5, 7, 5 with id 5 give two items in table
        /// order; no match gives an empty list.
        /// </summary>
        private Google.Protobuf.Collections.RepeatedField<GoodsItem> GetTerasureDropList(int dorpGroutId)
        {
            Google.Protobuf.Collections.RepeatedField<GoodsItem> list = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
            List<PrototypeData> dataListByType = PrototypeManager.GetInstance().GetDataListByType<DropPrototype>();
            int count = dataListByType.Count;
            for (int i = 0; i < count; i++)
            {
                DropPrototype prototype = dataListByType[i] as DropPrototype;
                if (prototype.mGroupId == dorpGroutId)
                {
                    GoodsItem item = new GoodsItem();
                    item.TemplateID = prototype.mTemplateId;
                    item.Amount = prototype.mNum;
                    list.Add(item);
                }
            }
            return list;
        }

        private void InitByRiddle(Google.Protobuf.Collections.RepeatedField<GoodsItem> list)
        {
            int count = list.Count;
            this.rewardList = list;
            // With an empty list the scroll view is emptied, so no cells from an earlier
            // opening stay visible.
            if (count > 0)
            {
                // Removing both handlers before adding this one leaves a single refresh handler
                // bound, so cells are never filled from the other list and reopening does not
                // stack subscriptions; removing an unbound delegate does nothing.
                this.scrollRect.ClearCells();
                this.scrollRect.prefabName = itemPrefabPath;
                this.scrollRect.refreshItemDataFunc -= new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItemDataByTeasure);
                this.scrollRect.refreshItemDataFunc -= new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItemDataByRiddle);
                this.scrollRect.refreshItemDataFunc += new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItemDataByRiddle);
                // The count is set before RefillCells(0) so the rebuild from the first index knows
                // how many cells exist.
                this.scrollRect.totalCount = count;
                this.scrollRect.RefillCells(0);
            }
            else
            {
                this.scrollRect.totalCount = 0;
                this.scrollRect.ClearCells();
            }
        }

        private void InitByTowerTeasure()
        {
            this.itemList.Clear();
            TowerInfoPrototype prototype = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(this.towerId, true);
            // mDropId and mDropNum are read as parallel arrays by the same index, so mDropNum
            // needs at least as many entries. Ids [101, 102] with nums [3, 1] give two items, 3
            // and 1.
            int count = prototype.mDropId.Count;
            for (int i = 0; i < count; i++)
            {
                GoodsItem item = new GoodsItem();
                item.TemplateID = prototype.mDropId[i];
                item.Amount = prototype.mDropNum[i];
                this.itemList.Add(item);
            }
            int itemCount = this.itemList.Count;
            if (itemCount > 0)
            {
                this.scrollRect.ClearCells();
                this.scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
                // Same unbind-then-bind order as InitByRiddle, here keeping only the tower
                // handler.
                this.scrollRect.refreshItemDataFunc -= new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItemDataByRiddle);
                this.scrollRect.refreshItemDataFunc -= new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItemDataByTeasure);
                this.scrollRect.refreshItemDataFunc += new LoopScrollRect.refreshItemDataDelegate(this.OnRefreshItemDataByTeasure);
                this.scrollRect.totalCount = itemCount;
                this.scrollRect.RefillCells(0);
            }
        }

        private void InitUI(DropUIParam param)
        {
            this.type = param.Type;
            switch (this.type)
            {
                case ERewardUIType.TowerTreasure:
                    this.towerId = param.Id;
                    this.titleText.text = Utilities.GetLanguage("zhuxianfuben_052");
                    this.InitByTowerTeasure();
                    break;
                case ERewardUIType.TreasureMap:
                    // The close button starts hidden from OnAwake; only this case and CardResolve
                    // show it.
                    this.closeBtn.gameObject.SetActive(true);
                    this.mHintText.text = Utilities.GetLanguage("cangbaotu_17");
                    this.titleText.text = Utilities.GetLanguage("zhuxianfuben_030");
                    this.callback = param.Callback;
                    this.InitByRiddle(param.ItemList);
                    break;
                case ERewardUIType.CardResolve:
                    this.closeBtn.gameObject.SetActive(true);
                    // With IsShow false the hint text is set to empty.
                    this.mHintText.text = param.IsShow ? Utilities.GetLanguage("kapaifenjie_008") : string.Empty;
                    this.titleText.text = Utilities.GetLanguage("kapaifenjie_006");
                    // Relabels the get button through its child Text.
                    this.getBtn.GetComponentInChildren<Text>().text = Utilities.GetLanguage("kapaifenjie_004");
                    this.callback = param.Callback;
                    this.InitByRiddle(param.ItemList);
                    break;
                // These two types share a title and the passed list, and set no callback.
                case ERewardUIType.Riddle:
                case ERewardUIType.SevenTargetIntegral:
                    this.titleText.text = Utilities.GetLanguage("zhuxianfuben_052");
                    this.InitByRiddle(param.ItemList);
                    break;
                // An unknown type is logged and the view is left as it was.
                default:
                    GameDebug.LogError("错误的奖励类型：  " + this.type, new object[0]);
                    break;
            }
        }

        /// <summary>
        /// Does nothing when the cell or data is null. The GoodsItem carries only data.mPid as its
        /// Id; equipment-type items go to the equipment panel, all others to the item panel.
        /// </summary>
        private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
        {
            if (data != null && cell != null)
            {
                GoodsItem goods = new GoodsItem();
                goods.Id = data.mPid;
                if (data.mType == (int)ItemTypeEnum.Equipment)
                {
                    // Each panel is created on first use under this page's transform and kept
                    // until OnHide.
                    if (this.equipTipsPanel == null)
                    {
                        this.equipTipsPanel = new EquipTipsPanel(this.mTransform);
                    }
                    this.equipTipsPanel.Active(new EquipTipsPanel.Parma(data, goods, TipsOpenByUIType.Reward, null, false, null, null, 0));
                }
                else
                {
                    if (this.itemTipsPanel == null)
                    {
                        this.itemTipsPanel = new ItemTipsPanel(this.mTransform);
                    }
                    this.itemTipsPanel.Active(new ItemTipsPanel.Parma(data, goods, TipsOpenByUIType.Reward));
                }
            }
        }

        protected override void OnActive()
        {
            base.OnActive();
            Utilities.PlayUIOpenEffect(this.mTransform, null);
            // The is check also rules out null; other data leaves the view as it was.
            if (this.data != null && this.data is DropUIParam)
            {
                this.InitUI((DropUIParam)this.data);
            }
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            // Listeners are added in OnAwake rather than OnActive, so activating the page again
            // does not add them twice.
            this.getBtn = Utilities.GetChild<Button>(this.mTransform, "GetBtn", (UnityAction)null);
            this.getBtn.onClick.AddListener(new UnityAction(this.OnClickGetBtn));
            this.closeBtn = Utilities.GetChild<Button>(this.mTransform, "CloseBtn", (UnityAction)null);
            this.closeBtn.onClick.AddListener(new UnityAction(this.BtnClose));
            this.closeBtn.gameObject.SetActive(false);
            this.scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(this.mTransform, "MTHookDropUI/DropGroup/Scroll", (UnityAction)null);
            this.titleText = Utilities.GetChild<Text>(this.mTransform, "MTHookDropUI/TtileImage/Title", (UnityAction)null);
            // This overload assigns the found Text through the ref argument.
            Utilities.GetChild<Text>(this.mTransform, "Text_hint", ref this.mHintText, (UnityAction)null);
        }

        private void OnClickGetBtn()
        {
            Utilities.PlayUICloseEffect(this.mTransform, new Action(() =>
            {
                // The callback runs inside the close-effect completion, before ClosePage.
                if (this.callback != null)
                {
                    this.callback();
                }
                UIManager.ClosePage(this);
            }));
        }

        protected override void OnHide()
        {
            base.OnHide();
            this.callback = null;
            if (this.itemTipsPanel != null)
            {
                this.itemTipsPanel.Hide();
                this.itemTipsPanel = null;
            }
            if (this.equipTipsPanel != null)
            {
                this.equipTipsPanel.Hide();
                this.equipTipsPanel = null;
            }
            this.itemList.Clear();
            // The tower path sets the same literal prefab path, so this one clear covers the pool
            // of every path.
            ScrollResourceManager.Instance.ClearScrollPool(itemPrefabPath);
        }

        /// <summary>
        /// The scroll view passes an index from 0 to totalCount - 1 into rewardList; an item
        /// without ItemCell is skipped, and Selected(false) resets the selection a reused cell may
        /// carry.
        /// </summary>
        private void OnRefreshItemDataByRiddle(Transform item, int index)
        {
            if (item != null)
            {
                int templateId = this.rewardList[index].TemplateID;
                ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
                if (cell == null)
                {
                    return;
                }
                cell.SetData(templateId, this.rewardList[index].Amount, 0L, new ItemCellAction(this.ItemClickCallBack), TipsOpenByUIType.Reward, 0);
                cell.Selected(false);
            }
        }

        /// <summary>
        /// Same as the riddle handler but reads itemList, so it must stay bound only after
        /// InitByTowerTeasure has filled that list.
        /// </summary>
        private void OnRefreshItemDataByTeasure(Transform item, int index)
        {
            if (item != null)
            {
                int templateId = this.itemList[index].TemplateID;
                ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
                if (cell == null)
                {
                    return;
                }
                cell.SetData(templateId, this.itemList[index].Amount, 0L, new ItemCellAction(this.ItemClickCallBack), TipsOpenByUIType.Reward, 0);
                cell.Selected(false);
            }
        }
    }
}
