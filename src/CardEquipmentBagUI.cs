/*
 * Lists the player's equipment of one slot type in a looping scroll and lets the player inspect a
 * piece in tips panels. The page data, a CardEquipmentBagUIData, picks the slot type and chooses
 * between a plain equip and a replace. In a replace, a second panel shows the item being taken off
 * (itemRestore) with its stored suit info. Clicking a cell selects it and opens the panels;
 * EQUIPMENT_PUTON and EQUIPMENT_REPLACE close the whole page, while EQUIPMENT_REPLACERESTORE
 * closes only the panels. Each tips panel sits under its own Canvas, whose active flag is set to
 * match the panel's after every change.
 */
using DG.Tweening;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CardEquipmentBagUI : BaseUI
{
    LoopVerticalScrollRect mScroll;
    Button mCloseBtn;

    CardEquipmentBagUIData mData;

    EquipmentModule mEquipmentModule;
    ItemCell mSelectedCell;

    /// <summary>
    /// Filtered copy of the module's list for the shown type; the scroll's cell indices index into
    /// it.
    /// </summary>
    List<GoodsItem> mEquipmentList = new List<GoodsItem>();
    Dictionary<int, int> mSuit = new Dictionary<int, int>();

    EquipTipsPanel equipTipsPanel;
    EquipTipsPanel equipTipsPanelRestore;
    ItemModule mItemModule;

    Canvas mPanelCanvas;
    Canvas mPanelCanvasRestore;

    public CardEquipmentBagUI() : base(UIType.PopUp, UIMode.ForeverPop, UICollider.None)
    {
        uiPath = "Prefab/UI/CardUI/CardEquipmentBagUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");
        mPanelCanvasRestore = Utilities.GetChild<Canvas>(mTransform, "panelNode_restore");
        mCloseBtn = Utilities.GetChild<Button>(mTransform, "Button_Close", BtnClose);

        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");

        // One panel is for the clicked item, and the one under panelNode_restore is for the item a
        // replace would take off.
        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        equipTipsPanelRestore = new EquipTipsPanel(mPanelCanvasRestore.transform);

        // Both panels start hidden, and each canvas is set to its panel's own active flag, the
        // same sync done after every panel change in this class.
        equipTipsPanel.Hide();
        mPanelCanvas.gameObject.SetActive(equipTipsPanel.gameObject.activeSelf);

        equipTipsPanelRestore.Hide();
        mPanelCanvasRestore.gameObject.SetActive(equipTipsPanelRestore.gameObject.activeSelf);

        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();

        // The shared EquipmentModule is taken from ModuleManager, and the slot lists are read
        // from this instance.
        mEquipmentModule = ModuleManager.Instance.GetModule<EquipmentModule>();

        // Cast without a check, so the page must be opened with a CardEquipmentBagUIData.
        mData = (CardEquipmentBagUIData)data;
    }

    protected override void OnActive()
    {
        base.OnActive();
        // The list is filled in the callback handed to the open effect, and a teaching step is
        // restarted there when a tutorial id is set.
        Utilities.PlayUIOpenEffect(mTransform, delegate
        {
            // call back
            ShowEquipmentBag();
            if (PlayerSelf.Instance.mTeachingID != 0)
            {
                MessageController.Instance.SendNotification("TEACHING_START", false);
            }
        });

        // Remove-then-add keeps each handler registered once; put-on and replace replies both
        // close the page through PutOnEquipment.
        MessageController.Instance.RemoveNotification("EQUIPMENT_PUTON", PutOnEquipment);
        MessageController.Instance.AddNotification("EQUIPMENT_PUTON", PutOnEquipment);
        MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACE", PutOnEquipment);
        MessageController.Instance.AddNotification("EQUIPMENT_REPLACE", PutOnEquipment);
        // 需还原道具的返回
        MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACERESTORE", HidePanelGroup);
        MessageController.Instance.AddNotification("EQUIPMENT_REPLACERESTORE", HidePanelGroup);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("EQUIPMENT_PUTON", PutOnEquipment);
        MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACE", PutOnEquipment);
        MessageController.Instance.RemoveNotification("EQUIPMENT_REPLACERESTORE", HidePanelGroup);
    }

    void ShowEquipmentBag()
    {
        // Only the four listed slot types fill the scroll; any other type leaves it as it was.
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
    /// The four Show methods differ only in the EEquipmentType key they read.
    /// </summary>
    void WeaponShow()
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/BagUI/ItemCell";
            // Unsubscribing first keeps OnRefreshItemData attached once across repeated calls.
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;

            mEquipmentList.Clear();
            // The dictionary must hold an entry for this type, or the indexer throws
            // KeyNotFoundException.
            for (int i = 0; i < mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Weapon].Count; i++)
            {
                mEquipmentList.Add(mEquipmentModule.mEquipmentItemFromTypeDic[EEquipmentType.Weapon][i]);
            }

            // Entries with Amount 0 are dropped, and i-- re-checks the slot the next item shifts
            // into; for amounts [1,0,0,2], removing index 1 moves the second 0 into index 1, which
            // is checked again.
            for (int i = 0; i < mEquipmentList.Count; i++)
            {
                if (mEquipmentList[i].Amount == 0)
                {
                    mEquipmentList.Remove(mEquipmentList[i]);
                    i--;
                }
            }

            // totalCount must equal the filtered list's length before RefillCells, because
            // OnRefreshItemData indexes mEquipmentList by cell index.
            mScroll.totalCount = mEquipmentList.Count;
            mScroll.RefillCells();
        }
    }

    void ClothesShow()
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
                if (mEquipmentList[i].Amount == 0)
                {
                    mEquipmentList.Remove(mEquipmentList[i]);
                    i--;
                }
            }

            mScroll.totalCount = mEquipmentList.Count;
            mScroll.RefillCells();
        }
    }

    void GlovesShow()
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
                if (mEquipmentList[i].Amount == 0)
                {
                    mEquipmentList.Remove(mEquipmentList[i]);
                    i--;
                }
            }

            mScroll.totalCount = mEquipmentList.Count;
            mScroll.RefillCells();
        }
    }

    void ShoeShow()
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
                if (mEquipmentList[i].Amount == 0)
                {
                    mEquipmentList.Remove(mEquipmentList[i]);
                    i--;
                }
            }

            mScroll.totalCount = mEquipmentList.Count;
            mScroll.RefillCells();
        }
    }

    /// <summary>
    /// Called by the scroll for each cell it fills; it passes the template id and amount and sends
    /// clicks to ItemClickCallBack.
    /// </summary>
    void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (itemCell != null)
            {
                itemCell.SetData(mEquipmentList[index].TemplateID, mEquipmentList[index].Amount, 0, ItemClickCallBack, TipsOpenByUIType.Reward);
            }
        }
    }

    void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        Debug.Log("item click");

        if (data != null && cell != null)
        {
            // Clearing the previous cell keeps only one cell marked as selected.
            if (mSelectedCell != null)
            {
                mSelectedCell.Selected(false);
            }

            mSelectedCell = cell;
            mSelectedCell.Selected(true);

            GoodsItem item;

            // A single tips panel is shown only if the item is found in the quick-select
            // dictionary and this is not a replace; the replace view opens both panels and needs
            // mData.itemRestore to be set.
            if (mItemModule.mQuickSelectItemDic.TryGetValue(data.mPid, out item) && !mData.isReplace)
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.CardBag));
                mPanelCanvas.gameObject.SetActive(equipTipsPanel.gameObject.activeSelf);
            }
            else if (mData.isReplace)
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, item, TipsOpenByUIType.CardReplace, null, true));
                ItemPrototype it = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mData.itemRestore.TemplateID, true);
                equipTipsPanelRestore.Active(new EquipTipsPanel.Parma(it, mData.itemRestore, TipsOpenByUIType.CardReplaceRestore, null,true,mData.suit));

                mPanelCanvas.gameObject.SetActive(equipTipsPanel.gameObject.activeSelf);
                mPanelCanvasRestore.gameObject.SetActive(equipTipsPanelRestore.gameObject.activeSelf);
            }
            // The teaching notice is sent even when no panel opened, as happens for a plain equip
            // whose pid is missing from mQuickSelectItemDic.
            if (PlayerSelf.Instance.mTeachingID != 0)
            {
                MessageController.Instance.SendNotification("TEACHING_START", false);
            }
        }
    }

    /// <summary>
    /// 已穿戴 关闭指定页面引导逻辑
    /// </summary>
    void HidePanelGroup(Notification handler)
    {
        // Both panels are closed and their canvases synced, but the page itself stays open.
        equipTipsPanelRestore.ClosePanel();
        equipTipsPanel.ClosePanel();
        mPanelCanvas.gameObject.SetActive(equipTipsPanel.gameObject.activeSelf);
        mPanelCanvasRestore.gameObject.SetActive(equipTipsPanelRestore.gameObject.activeSelf);
    }

    /// <summary>
    /// 已穿戴 关闭背景界面
    /// </summary>
    void PutOnEquipment(Notification handler)
    {
        // Both a put-on and a replace reply end the bag page.
        BtnClose();
    }

    void BtnClose()
    {
        Utilities.PlayUICloseEffect(mTransform, delegate
        {
            UIManager.ClosePage(this);
        });
    }
}

/// <summary>
/// Page data for CardEquipmentBagUI: type picks the list, isReplace switches to the two-panel
/// replace view, and itemRestore must be set when isReplace is true.
/// </summary>
public class CardEquipmentBagUIData
{
    public EEquipmentType type;
    public bool isReplace;

    public GoodsItem itemRestore;

    public Dictionary<int, int> suit;   // 如需还原道具，另存对应的套装信息用于ui显示
}
