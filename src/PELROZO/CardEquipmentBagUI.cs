/*
 * A pop-up lists the bag's equipment of one slot type, highlights the clicked item and shows its
 * tips panel, or in replace mode shows it beside the item it would replace. OnAwake copies the
 * filter settings from the CardEquipmentBagUIData handed in as data. OnActive plays the open
 * effect, and its callback builds mEquipmentList through one of four type-specific Show methods
 * and fills the loop scroll. OnRefreshItemData then binds each row from that list. The put-on and
 * replace notifications close the page, and the restore notification hides both tips panels;
 * OnActive registers all three and OnHide removes them.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using XLua;
using ProtoMessage;

namespace PELROZO
{
    /// <summary>
    /// Marks the class for XLua hotfix injection, so its methods can be patched from Lua.
    /// </summary>
    [Hotfix]
    public class CardEquipmentBagUI : BaseUI
    {
        /// <summary>
        /// Recycling scroll list; its totalCount and refreshItemDataFunc decide how many rows exist
        /// and how each is filled.
        /// </summary>
        private LoopVerticalScrollRect mScroll;
        private Button mCloseBtn;

        private CardEquipmentBagUIData mData;
        private EquipmentModule mEquipmentModule;//装备模块
        /// <summary>
        /// Filtered copy of the module's items for the current slot type. OnRefreshItemData reads
        /// it by row index, so it must match the count given to mScroll.totalCount.
        /// </summary>
        private List<GoodsItem> mEquipmentList = new List<GoodsItem>();//装备列表
        /// <summary>
        /// Remembers the highlighted cell so the next click can clear it, keeping at most one cell
        /// highlighted.
        /// </summary>
        private ItemCell mSelectedCell;//选中格子

        private EquipTipsPanel equipTipsPanel;//装备面板
        private EquipTipsPanel equipTipsPanelRestore;//替换装备

        private ItemModule mItemModule;

        /// <summary>
        /// Containers of the two tips panels. Each is scaled to one while its panel's GameObject is
        /// active and to zero otherwise, and the scale is re-synced after every Hide, Active or
        /// ClosePanel call.
        /// </summary>
        private Canvas mPanelCanvas;
        private Canvas mPanelCanvasRestore;

        private Dictionary<int, int> mSuit = new Dictionary<int, int>();

        /// <summary>
        /// Item Ids that the Show methods remove from the list.
        /// </summary>
        private List<long> mChooseEquipIdList = new List<long>();

        /// <summary>
        /// When nonzero, only items whose TemplateID equals this value are listed; zero turns the
        /// filter off.
        /// </summary>
        private int mChoosePid = 0;

        /// <summary>
        /// Opens as a forever pop-up with no collider, loads the prefab at uiPath and uses a
        /// blurred background.
        /// </summary>
        public CardEquipmentBagUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
        {
            uiPath = "Prefab/UI/CardUI/CardEquipmentBagUI";
            SetUseBlurBg();
        }

        protected override void OnAwake()
        {
            base.OnAwake();

            // The canvases must be found first, because each tips panel is built under one of
            // their transforms.
            mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");
            mPanelCanvasRestore = Utilities.GetChild<Canvas>(mTransform, "panelNode_restore");

            mCloseBtn = Utilities.GetChild<Button>(mTransform, "Button_Close", BtnClose);
            mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");

            equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
            equipTipsPanelRestore= new EquipTipsPanel(mPanelCanvasRestore.transform);

            // Both panels start hidden, and each canvas scale is set from whatever active state
            // Hide leaves.
            equipTipsPanel.Hide();
            mPanelCanvas.transform.localScale = equipTipsPanel.gameObject.activeSelf == true ? Vector3.one : Vector3.zero;
            equipTipsPanelRestore.Hide();
            mPanelCanvasRestore.transform.localScale = equipTipsPanelRestore.gameObject.activeSelf == true ? Vector3.one : Vector3.zero;

            mItemModule = ModuleManager.Instance.GetModule<ItemModule>();

            // A separate instance is created here, unlike ItemModule which comes from
            // ModuleManager; the Show methods read its mEquipmentItemFromTypeDic.
            mEquipmentModule = new EquipmentModule();

            // An explicit cast: if data holds another type this throws InvalidCastException, and
            // if data is null the next line throws NullReferenceException.
            mData = (CardEquipmentBagUIData)data;

            if (mData.choosePid != 0)
            {
                mChoosePid = mData.choosePid;
            }

            // Cleared before copying so Ids from an earlier use of this object are not kept; a
            // null or empty chooseEquipIdList leaves nothing excluded.
            mChooseEquipIdList.Clear();
            if (mData.chooseEquipIdList != null && mData.chooseEquipIdList.Count != 0)
            {
                mChooseEquipIdList.AddRange(mData.chooseEquipIdList);
            }
        }

        protected override void OnActive()
        {
            base.OnActive();

            // The list is built inside the open-effect callback rather than straight away.
            Utilities.PlayUIOpenEffect(mTransform, () => {
                ShowEquipmentBag();

                if (PlayerSelf.Instance.mTeachingID != 0)
                {
                    MessageController.Instance.SendNotification("TEACHING_START", false);
                }
            });

            // Each handler is removed before it is added, so activating the page twice does not
            // register it twice. Both put-on and replace go to PutOnEquipment, which closes the
            // page.
            MessageController.Instance.RemoveNotification("EQUIPMENT_PUTON", PutOnEquipment);
            MessageController.Instance.AddNotification("EQUIPMENT_PUTON", PutOnEquipment);

            MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACE", PutOnEquipment);
            MessageController.Instance.AddNotification("EQUIPMENT_REPLACE", PutOnEquipment);

            MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACERESTORE", HidePanelGroup);
            MessageController.Instance.AddNotification("EQUIPMENT_REPLACERESTORE", HidePanelGroup);
        }

        protected override void OnHide()
        {
            base.OnHide();

            // Removes the same three handlers that OnActive registers.
            MessageController.Instance.RemoveNotification("EQUIPMENT_PUTON", PutOnEquipment);

            MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACE", PutOnEquipment);

            MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACERESTORE", HidePanelGroup);
        }

        private void ShowEquipmentBag()
        {
            // A type outside these four cases leaves the scroll as it was.
            switch (mData.type)
            {
                case EEquipmentType.Weapon:
                    WeaponShow();
                    break;
                case EEquipmentType.Clothes:
                    ClothesShow();
                    break;
                case EEquipmentType.Gloves:
                    GlovesShow();
                    break;
                case EEquipmentType.Shoe:
                    ShoeShow();
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the weapon list in three passes, then refills the scroll. Example: Ids 10, 11,
        /// 12 with Amounts 1, 0, 2 and exclusion list [12] leaves only Id 10, so totalCount becomes
        /// 1.
        /// </summary>
        private void WeaponShow()
        {
            if (mScroll != null)
            {
                // Re-assigning the callback with -= then += keeps exactly one subscription, even
                // though every Show call runs this.
                mScroll.ClearCells();
                mScroll.prefabName = "Prefab/UI/BagUI/ItemCell";
                mScroll.refreshItemDataFunc -= OnRefreshItemData;
                mScroll.refreshItemDataFunc += OnRefreshItemData;

                // The entries are copied into this list, so the removals below do not change the
                // module's own list.
                mEquipmentList.Clear();
                for (int i = 0; i < mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Weapon].Count; i++)
                {
                    mEquipmentList.Add(mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Weapon][i]);
                }

                for (int i = 0; i < mEquipmentList.Count; i++)
                {
                    // Items with Amount zero are dropped. The i-- after Remove makes the loop
                    // check the element that shifted into slot i; without it, two adjacent
                    // zero-Amount items would let the second one through.
                    if (mEquipmentList[i].Amount == 0)   //已装备的
                    {
                        mEquipmentList.Remove(mEquipmentList[i]);
                        i--;
                    }
                }

                // Keeps only items of the chosen template.
                if (mChoosePid != 0)
                {
                    for (int i = 0; i < mEquipmentList.Count; i++)
                    {
                        if (mEquipmentList[i].TemplateID != mChoosePid)   //不符合的
                        {
                            mEquipmentList.Remove(mEquipmentList[i]);
                            i--;
                        }
                    }
                }

                // Drops every item whose Id is in mChooseEquipIdList. The break stops comparing
                // against an item that is already gone, and i-- re-checks the same index. Example:
                // Ids [10, 11, 12] with exclusion [11] removes 11 at i=1, and the next pass checks
                // 12 at i=1.
                if (mChooseEquipIdList.Count != 0)
                {
                    for (int i = 0; i < mEquipmentList.Count; i++)
                    {
                        for (int j = 0; j < mChooseEquipIdList.Count; j++)
                        {
                            if (mChooseEquipIdList[j] == mEquipmentList[i].Id)  //符合的
                            {
                                mEquipmentList.Remove(mEquipmentList[i]);
                                i--;
                                break;
                            }
                        }
                    }
                }

                // totalCount must be set before RefillCells, which creates that many rows and
                // binds each through OnRefreshItemData.
                mScroll.totalCount = mEquipmentList.Count;
                mScroll.RefillCells();
            }
        }

        /// <summary>
        /// Same three filters as WeaponShow, applied to the clothes entries.
        /// </summary>
        private void ClothesShow()
        {
            if (mScroll != null)
            {
                mScroll.ClearCells();
                mScroll.prefabName = "Prefab/UI/BagUI/ItemCell";
                mScroll.refreshItemDataFunc -= OnRefreshItemData;
                mScroll.refreshItemDataFunc += OnRefreshItemData;

                mEquipmentList.Clear();
                for (int i = 0; i < mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Clothes].Count; i++)
                {
                    mEquipmentList.Add(mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Clothes][i]);
                }

                for (int i = 0; i < mEquipmentList.Count; i++)
                {
                    if (mEquipmentList[i].Amount == 0)   //已装备的
                    {
                        mEquipmentList.Remove(mEquipmentList[i]);
                        i--;
                    }
                }

                if (mChoosePid != 0)
                {
                    for (int i = 0; i < mEquipmentList.Count; i++)
                    {
                        if (mEquipmentList[i].TemplateID != mChoosePid)   //不符合的
                        {
                            mEquipmentList.Remove(mEquipmentList[i]);
                            i--;
                        }
                    }
                }

                if (mChooseEquipIdList.Count != 0)
                {
                    for (int i = 0; i < mEquipmentList.Count; i++)
                    {
                        for (int j = 0; j < mChooseEquipIdList.Count; j++)
                        {
                            if (mChooseEquipIdList[j] == mEquipmentList[i].Id)  //符合的
                            {
                                mEquipmentList.Remove(mEquipmentList[i]);
                                i--;
                                break;
                            }
                        }
                    }
                }

                mScroll.totalCount = mEquipmentList.Count;
                mScroll.RefillCells();
            }
        }

        /// <summary>
        /// Same three filters as WeaponShow, applied to the gloves entries.
        /// </summary>
        private void GlovesShow()
        {
            if (mScroll != null)
            {
                mScroll.ClearCells();
                mScroll.prefabName = "Prefab/UI/BagUI/ItemCell";
                mScroll.refreshItemDataFunc -= OnRefreshItemData;
                mScroll.refreshItemDataFunc += OnRefreshItemData;

                mEquipmentList.Clear();
                for (int i = 0; i < mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Gloves].Count; i++)
                {
                    mEquipmentList.Add(mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Gloves][i]);
                }

                for (int i = 0; i < mEquipmentList.Count; i++)
                {
                    if (mEquipmentList[i].Amount == 0)   //已装备的
                    {
                        mEquipmentList.Remove(mEquipmentList[i]);
                        i--;
                    }
                }

                if (mChoosePid != 0)
                {
                    for (int i = 0; i < mEquipmentList.Count; i++)
                    {
                        if (mEquipmentList[i].TemplateID != mChoosePid)   //不符合的
                        {
                            mEquipmentList.Remove(mEquipmentList[i]);
                            i--;
                        }
                    }
                }

                if (mChooseEquipIdList.Count != 0)
                {
                    for (int i = 0; i < mEquipmentList.Count; i++)
                    {
                        for (int j = 0; j < mChooseEquipIdList.Count; j++)
                        {
                            if (mChooseEquipIdList[j] == mEquipmentList[i].Id)  //符合的
                            {
                                mEquipmentList.Remove(mEquipmentList[i]);
                                i--;
                                break;
                            }
                        }
                    }
                }

                mScroll.totalCount = mEquipmentList.Count;
                mScroll.RefillCells();
            }
        }

        /// <summary>
        /// Same three filters as WeaponShow, applied to the shoe entries.
        /// </summary>
        private void ShoeShow()
        {
            if (mScroll != null)
            {
                mScroll.ClearCells();
                mScroll.prefabName = "Prefab/UI/BagUI/ItemCell";
                mScroll.refreshItemDataFunc -= OnRefreshItemData;
                mScroll.refreshItemDataFunc += OnRefreshItemData;

                mEquipmentList.Clear();
                for (int i = 0; i < mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Shoe].Count; i++)
                {
                    mEquipmentList.Add(mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Shoe][i]);
                }

                for (int i = 0; i < mEquipmentList.Count; i++)
                {
                    if (mEquipmentList[i].Amount == 0)   //已装备的
                    {
                        mEquipmentList.Remove(mEquipmentList[i]);
                        i--;
                    }
                }

                if (mChoosePid != 0)
                {
                    for (int i = 0; i < mEquipmentList.Count; i++)
                    {
                        if (mEquipmentList[i].TemplateID != mChoosePid)   //不符合的
                        {
                            mEquipmentList.Remove(mEquipmentList[i]);
                            i--;
                        }
                    }
                }

                if (mChooseEquipIdList.Count != 0)
                {
                    for (int i = 0; i < mEquipmentList.Count; i++)
                    {
                        for (int j = 0; j < mChooseEquipIdList.Count; j++)
                        {
                            if (mChooseEquipIdList[j] == mEquipmentList[i].Id)  //符合的
                            {
                                mEquipmentList.Remove(mEquipmentList[i]);
                                i--;
                                break;
                            }
                        }
                    }
                }

                mScroll.totalCount = mEquipmentList.Count;
                mScroll.RefillCells();
            }
        }

        /// <summary>
        /// Binds one recycled row to mEquipmentList[index], passing its template, amount and Id,
        /// and routes clicks to ItemClickCallBack.
        /// </summary>
        private void OnRefreshItemData(Transform item, int index)
        {
            if (item != null)
            {
                ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
                if (cell != null)
                {
                    cell.SetData(mEquipmentList[index].TemplateID, mEquipmentList[index].Amount, mEquipmentList[index].Id, ItemClickCallBack);
                }
            }
        }

        /// <summary>
        /// Handles a row click: moves the highlight to the clicked cell, then opens the tips panel
        /// or panels for the current mode.
        /// </summary>
        private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
        {
            Debug.Log("item click");
            if (data != null && cell != null)
            {
                //取消上一次选择
                if (mSelectedCell != null)
                {
                    mSelectedCell.Selected(false);
                }

                mSelectedCell = cell;
                mSelectedCell.Selected(true);

                // Looks up the bag item by template and instance Id to feed the tips panel.
                GoodsItem goodItem = mItemModule.GetGoodsItem(data.mPid, itemID);
                // The replace branch runs only in replace mode. There mData.itemRestore is read,
                // so it must be set, or TemplateID throws.
                if (goodItem != null && mData.isReplace == false)
                {
                    // Normal mode opens only the main panel, as a bag tip. If goodItem is null
                    // outside replace mode, no panel opens, but the cell stays highlighted.
                    equipTipsPanel.Active(new EquipTipsPanel.Parma(data, goodItem, TipsOpenByUIType.CardBag));
                    mPanelCanvas.transform.localScale = equipTipsPanel.gameObject.activeSelf == true ? Vector3.one : Vector3.zero;
                }
                else if (mData.isReplace)
                {
                    // Replace mode opens the main panel even when goodItem is null.
                    equipTipsPanel.Active(new EquipTipsPanel.Parma(data, goodItem, TipsOpenByUIType.CardReplace, null,true));

                    
                    // The prototype of the item being replaced is fetched so both panels can be
                    // shown side by side.
                    ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mData.itemRestore.TemplateID);
                    // Only the restore panel receives mData.suit.
                    equipTipsPanelRestore.Active(new EquipTipsPanel.Parma(prototype, mData.itemRestore, TipsOpenByUIType.CardReplaceRestore,null, true,mData.suit));
                    mPanelCanvas.transform.localScale = equipTipsPanel.gameObject.activeSelf == true ? Vector3.one : Vector3.zero;
                    mPanelCanvasRestore.transform.localScale = equipTipsPanelRestore.gameObject.activeSelf == true ? Vector3.one : Vector3.zero;
                }

                // Whenever a tutorial is running, it is told to continue after each valid click.
                if(PlayerSelf.Instance.mTeachingID != 0)
                {
                    MessageController.Instance.SendNotification("TEACHING_START", false);
                }
            }
        }

        /// <summary>
        /// Runs on EQUIPMENT_REPLACERESTORE. It closes both panels and re-syncs their canvas scales
        /// so neither stays visible.
        /// </summary>
        private void HidePanelGroup(Notification handler)
        {
            equipTipsPanelRestore.ClosePanel();
            equipTipsPanel.ClosePanel();

            mPanelCanvas.transform.localScale = equipTipsPanel.gameObject.activeSelf == true ? Vector3.one : Vector3.zero;
            mPanelCanvasRestore.transform.localScale = equipTipsPanelRestore.gameObject.activeSelf == true ? Vector3.one : Vector3.zero;
        }

        /// <summary>
        /// 装备穿载
        /// </summary>
        /// <param name="handler"></param>
        private void PutOnEquipment(Notification handler)
        {
            // Runs for both put-on and replace notifications; it only closes the page.
            BtnClose();
        }

        private void BtnClose()
        {
            // The page is closed inside the close-effect callback.
            Utilities.PlayUICloseEffect(mTransform, () => {
                UIManager.ClosePage(this);
            });
        }
    }


    // 卡牌装备字段
    public class CardEquipmentBagUIData
    {
        /// <summary>
        /// Picks which Show method builds the list.
        /// </summary>
        public EEquipmentType type;
        /// <summary>
        /// Switches click handling to the two-panel replace view; itemRestore must then be set.
        /// </summary>
        public bool isReplace;
        /// <summary>
        /// The item shown in the restore panel during replace mode.
        /// </summary>
        public ProtoMessage.GoodsItem itemRestore;
        /// <summary>
        /// Passed only to the restore panel.
        /// </summary>
        public Dictionary<int, int> suit;
        /// <summary>
        /// Ids left out of the list; may be null.
        /// </summary>
        public List<long> chooseEquipIdList;
        /// <summary>
        /// Template filter; zero lists every template.
        /// </summary>
        public int choosePid;
    }
}
