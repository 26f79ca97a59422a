/*
 * Shows the player's bag as a pop-up with three category tabs: equipment, other items and debris.
 * Picking a tab, or a grade toggle while the equipment tab is open, rebuilds bagShowItemList,
 * which holds indexes into the module's item list for that category. The recycling scroll then
 * calls OnRefreshItemData for each visible row to fill an ItemCell. Tapping a cell records the
 * item id, moves the highlight and opens the equip or item tips panel. OnActive resets the tabs
 * and subscribes to the bag-refresh and red-point notifications, and OnHide removes those
 * subscriptions and resets the category to equipment.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class ItemBag : BaseUI
{
    /// <summary>
    /// The values index toggleName, and Count (3) bounds the loop in Init, so the enum and the
    /// array must stay the same length and order.
    /// </summary>
    private enum EToggleName
    {
        Equip = 0,
        Prop = 1,
        Debris = 2,

        Count
    }

    /// <summary>
    /// OnAwake maps these object names to categories, and OnChanged matches the selected
    /// GameObject's name against them, so renaming a tab object in the prefab stops that tab from
    /// switching.
    /// </summary>
    private string[] toggleName = new string[3] {"Toggle_equip", "Toggle_material", "Toggle_debris"};

    private ItemModule mModule;

    /// <summary>
    /// ShowCells sets this. OnChanged compares against it to skip re-showing the open tab, and
    /// UpdateItemHandler redraws it.
    /// </summary>
    private EItemTypeID mCurShowItemType = EItemTypeID.Equip;
    private Dictionary<string, EItemTypeID> mToggleNameItemTypeDic = new Dictionary<string, EItemTypeID>();

    /// <summary>
    /// Kept across scroll recycling: OnRefreshItemData compares each row's Id with it to restore
    /// the highlight when a cell is reused.
    /// </summary>
    private long mSelectedItemID = 0;
    private LoopVerticalScrollRect mScroll;
    /// <summary>
    /// Points at the module's list for the shown category, and bagShowItemList holds positions in
    /// it.
    /// </summary>
    private List<GoodsItem> mCurBagItem;
    private Canvas mPanelCanvas;
    private GridLayoutGroup chooseGrid;//装备品质选择
    private ToggleGroup toggleGroup;//装备品质选择

    private Text tipText;//暂无物品提示字
    private List<Toggle> itemToggleList = new List<Toggle>();
    private Image equipImage;
    private Image itemImage;
    private Image debrisImage;
    private Image redPointImage;

    /// <summary>
    /// Holds positions in mCurBagItem, not item ids, so scroll row n shows
    /// mCurBagItem[bagShowItemList[n]].
    /// </summary>
    private List<int> bagShowItemList = new List<int>();//当前页签下展示的物品
    private string[] gradeArray = new string[0];//装备品质配置
    /// <summary>
    /// -1 turns the filter off. Any other value is compared with ItemPrototype.mQuality in
    /// chooseItemByQuality.
    /// </summary>
    private int chooseEquipGrade = -1;//装备品质选择

    private ItemTipsPanel itemTipsPanel;
    private EquipTipsPanel equipTipsPanel;

    private ItemCell mSelectedCell;

    private Color normalColor = new Color(1.0f, 1.0f, 1.0f, 1.0f);
    /// <summary>
    /// Alpha 0 hides a tab's checkmark image while leaving it active; normalColor makes it visible
    /// again.
    /// </summary>
    private Color lucencyColor = new Color(1.0f, 1.0f, 1.0f, 0.0f);

    public ItemBag() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/BagUI/ItemBag";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        ShowTopBar(2, 0);
        mPanelCanvas = mTransform.GetChild<Canvas>("panelNode");
        mScroll = mTransform.GetChild<LoopVerticalScrollRect>("Scroll");
        chooseGrid = mTransform.GetChild<GridLayoutGroup>("Bag/ChooseGroup/Content");
        toggleGroup = mTransform.GetChild<ToggleGroup>("Bag/ChooseGroup/Content");
        tipText = mTransform.GetChild<Text>("Bag/Tip");

        // Add throws on a duplicate key, so the map is cleared before it is filled.
        mToggleNameItemTypeDic.Clear();
        mToggleNameItemTypeDic.Add(toggleName[0], EItemTypeID.Equip);
        mToggleNameItemTypeDic.Add(toggleName[1], EItemTypeID.Other);
        mToggleNameItemTypeDic.Add(toggleName[2], EItemTypeID.Debris);
        equipImage = mTransform.GetChild<Image>("Bag/toggleGroup/Toggle_equip/Background/Checkmark/Image");
        itemImage = mTransform.GetChild<Image>("Bag/toggleGroup/Toggle_material/Background/Checkmark/Image");
        debrisImage = mTransform.GetChild<Image>("Bag/toggleGroup/Toggle_debris/Background/Checkmark/Image");
        redPointImage = mTransform.GetChild<Image>("Bag/toggleGroup/Toggle_debris/RedPoint");

        mModule = ModuleManager.Instance.GetModule<ItemModule>();
        // Both tips panels are created once under panelNode and stay hidden until
        // ItemClickCallBack activates one of them.
        itemTipsPanel = new ItemTipsPanel(mPanelCanvas.transform);
        itemTipsPanel.Hide();
        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        equipTipsPanel.Hide();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Init turns on the equipment toggle before ShowCells(Equip), so the selected tab and the
        // listed items agree.
        Init();
        ShowCells(EItemTypeID.Equip);
        mSelectedItemID = 0;

        // Each subscription is paired with a RemoveNotification in OnHide that uses the same
        // handler.
        MessageController.Instance.AddNotification("refresh_bag_UI", UpdateItemHandler);
        MessageController.Instance.AddNotification("RES_REDPOINT", ShowRedPoint);
        checkIsShowRedPoint();
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        base.OnHide();
        ScrollResourceManager.Instance.Release();
        MessageController.Instance.RemoveNotification("refresh_bag_UI", UpdateItemHandler);
        MessageController.Instance.RemoveNotification("RES_REDPOINT", ShowRedPoint);

        // The next open starts on equipment, which matches Init turning on only the first toggle.
        mCurShowItemType = EItemTypeID.Equip;

        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    #region 数据加载
    private void Init()
    {
        itemToggleList.Clear();
        for (int i = 0; i < (int)EToggleName.Count; ++i)
        {
            string _toggleName = toggleName[i];
            Toggle toggle = mTransform.GetChild<Toggle>(_toggleName);
            if (toggle != null)
            {
                // Removing first keeps a single OnChanged listener per toggle even though Init
                // runs on every OnActive.
                toggle.onValueChanged.RemoveListener(OnChanged);
                toggle.onValueChanged.AddListener(OnChanged);
                itemToggleList.Add(toggle);
                // Only the first tab, equipment, is turned on. A change in isOn fires
                // onValueChanged, which reaches OnChanged and recolours the checkmarks.
                if (i == 0)
                {
                    toggle.isOn = true;
                }
                else
                {
                    toggle.isOn = false;
                }
            }
        }
        tipText.text = Utilities.GetLanguage("general_020");
        initChooseGroup();
    }

    /// <summary>
    /// Each grade toggle's GameObject name is replaced with its child index, and onToggle parses it
    /// back, so child i filters quality i.
    /// </summary>
    private void initChooseGroup()
    {
        //品质选择
        ConstantPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ConstantPrototype>(14);
        string paramStr = prototype.mParam;
        gradeArray = paramStr.Split(',');
        int countChild = chooseGrid.transform.childCount;
        for (int i = 0; i < countChild; i++)
        {
            Toggle toggle = chooseGrid.transform.GetChild(i).GetComponent<Toggle>();
            toggle.gameObject.name = i + "";
            // The toggle is declared inside the loop, so each lambda captures its own toggle.
            toggle.onValueChanged.AddListener((value) => { onToggle(toggle, value); });
        }
    }
    /// <summary>
    /// When one grade replaces another, the old toggle's off event arrives while the group still
    /// reports a toggle on, so the filter is cleared only when the last one is switched off.
    /// </summary>
    private void onToggle(Toggle toggle, bool isToggle)
    {
        if (isToggle)
        {
            int index = int.Parse(toggle.gameObject.name);
            chooseEquipByGrade(isToggle, index);
        }
        else
        {
            if (!toggleGroup.AnyTogglesOn())
            {
                chooseEquipByGrade(false);
            }
        }
    }

    /// <summary>
    /// grade is ignored when isChoose is false. Equipment is always redrawn because the grade
    /// toggles only appear on that tab.
    /// </summary>
    private void chooseEquipByGrade(bool isChoose, int grade = 0)
    {
        chooseEquipGrade = isChoose ? grade : -1;
        ShowCells(EItemTypeID.Equip);
    }


    private void checkIsShowChooseGroup(EItemTypeID itemTpe)
    {
        chooseGrid.gameObject.SetActive(itemTpe == EItemTypeID.Equip);
    }

    private void UpdateItemHandler(Notification handler)
    {
        ShowCells(mCurShowItemType);
    }

    /// <summary>
    /// Clears the scroll and the index list and rebinds the callback; the -= before += keeps
    /// exactly one subscription. If the module has no list for the category, the scroll stays empty
    /// and the tip text keeps its previous state.
    /// </summary>
    private void ShowCells(EItemTypeID itemTpe)
    {
        checkIsShowChooseGroup(itemTpe);
        mCurShowItemType = itemTpe;
        if (mScroll != null)
        {
            mScroll.ClearCells();
            bagShowItemList.Clear();
            mScroll.prefabName = "Prefab/UI/BagUI/ItemCell";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            if (mModule.mFinalItemBag.ContainsKey(itemTpe))
            {
                mCurBagItem = mModule.mFinalItemBag[itemTpe];
                chooseItemByQuality(itemTpe);
                // The row count comes from the filtered list, so rows match the indexes instead of
                // the whole category.
                mScroll.totalCount = bagShowItemList.Count;
                // Refills from row 0, so every tab switch or refresh scrolls back to the top.
                mScroll.RefillCells(0);
                tipText.gameObject.SetActive(bagShowItemList.Count == 0);
            }
        }
    }
    //选择背包展示的物品
    private void chooseItemByQuality(EItemTypeID itemTpe)
    {
        // Filters only equipment with a grade chosen. Example: chooseEquipGrade 2 with qualities
        // [1,2,2] gives bagShowItemList [1,2]; any other case lists every position.
        if (itemTpe == EItemTypeID.Equip && chooseEquipGrade != -1)
        {
            int bagItemCount = mCurBagItem.Count;
            for (int j = 0; j < bagItemCount; j++)
            {
                GoodsItem goodsItem = mCurBagItem[j];
                ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(goodsItem.TemplateID);
                if (proto.mQuality == chooseEquipGrade)
                {
                    bagShowItemList.Add(j);
                }
            }
        }
        else
        {
            int bagItemCount = mCurBagItem.Count;
            for (int j = 0; j < bagItemCount; j++)
            {
                bagShowItemList.Add(j);
            }
        }
    }

    /// <summary>
    /// The scroll calls this for each visible row with its row index. The bounds check skips rows
    /// past the filtered list.
    /// </summary>
    private void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (itemCell == null) return;

            if (index < bagShowItemList.Count)
            {
                GoodsItem one = mCurBagItem[bagShowItemList[index]];
                int pid = one.TemplateID;
                ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid);
                itemCell.SetData(one.TemplateID, one.Amount, one.Id, ItemClickCallBack, TipsOpenByUIType.Bag);
                // Recycled cells can carry an old highlight, so it is cleared first and then set
                // only for the item matching mSelectedItemID.
                itemCell.Selected(false);

                if (mSelectedItemID == one.Id)
                {
                    itemCell.Selected(true);
                }
            }
        }
    }
    #endregion

    #region 监听事件
    /// <summary>
    /// The listener receives no toggle, so the tab is identified from the object the EventSystem
    /// has selected. Off events and unknown objects skip straight to recolouring, and tapping the
    /// open tab returns early.
    /// </summary>
    private void OnChanged(bool value)
    {
        GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (go != null && value)
        {
            EItemTypeID itemTpeID = EItemTypeID.Equip;
            if (mToggleNameItemTypeDic.TryGetValue(go.name, out itemTpeID))
            {
                if (itemTpeID != mCurShowItemType)
                {
                    ShowCells(itemTpeID);
                }
                else
                {
                    // Returns without recolouring because the shown tab hasn't changed.
                    return;
                }
            }
        }

        // All three checkmarks are made transparent, then only the current category's image is
        // made opaque.
        equipImage.color = lucencyColor;
        itemImage.color = lucencyColor;
        debrisImage.color = lucencyColor;

        switch (mCurShowItemType)
        {
            case EItemTypeID.Equip:
                equipImage.color = normalColor;
                break;
            case EItemTypeID.Other:
                itemImage.color = normalColor;
                break;
            case EItemTypeID.Debris:
                debrisImage.color = normalColor;
                break;
            default:
                break;
        }
    }
    #endregion

    private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (data != null && cell != null)
        {
            // Storing the id lets OnRefreshItemData re-highlight this item after its cell is
            // recycled.
            mSelectedItemID = itemID;
            if (mSelectedCell != null)
            {
                // Removes the highlight from the previously tapped cell so only one cell shows as
                // selected.
                mSelectedCell.Selected(false);
            }
            mSelectedCell = cell;
            mSelectedCell.Selected(true);
            //显示tips
            // A stacking item is found by its template id, a non-stacking piece by the tapped itemID.
            GoodsItem bagItem = mModule.GetGoodsItem(data.mPid, itemID);
            if (bagItem != null)
            {
                if (data.mType == 3) //装备
                {
                    equipTipsPanel.Active(new EquipTipsPanel.Parma(data, bagItem, TipsOpenByUIType.Bag));
                }
                else
                {
                    itemTipsPanel.Active(new ItemTipsPanel.Parma(data, bagItem, TipsOpenByUIType.Bag));
                }
            }
        }
    }

    /// <summary>
    /// 检查是否显示红点
    /// 当前界面上的红点
    /// </summary>
    private void checkIsShowRedPoint()
    {
        // Sets the red point on the debris tab from the module's check for debris that can be
        // compounded.
        redPointImage.gameObject.SetActive(mModule.IsOwnCanCompoundDebris());
    }

    /// <summary>
    /// 刷新指定的红点
    /// </summary>
    /// <param name="handler"></param>
    private void ShowRedPoint(Notification handler)
    {
        RedPointData redPointData = (RedPointData)handler.Content;
        // Other panels' red-point notifications are ignored here; only BagPanel changes the debris
        // tab's point.
        if (redPointData.ui == EnumRedPointID.BagPanel)
        {
            redPointImage.gameObject.SetActive(redPointData.isShowRedPoint);
        }
    }
}
