/*
 * Drives the equipment crafting screen: a scrolling list shows the equipment of one slot type that
 * can be crafted, and picking an entry shows that item next to the material it is made from. The
 * material is always the prototype whose id is one below the result's. ShowCells builds
 * mEquipmentList and feeds the scroll, OnRefreshItemData fills each cell and selects the first
 * entry once, and ShowEquipment draws the two item icons, the material progress and a quantity
 * stepper. The stepper's callback keeps mItemAmount and the gold price current, and
 * EquipmentSynthesis sends the craft request. The server's "EQUIPMENT_SYNTHESIS" reply shows a
 * reward tip, while "refresh_bag_UI" redraws both the detail and the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using ProtoMessage;
using PELROZO;
using GameFramework;

public class CardEquipmentSynthesisUI : BaseUI
{
    /// <summary>
    /// Recycling list of item cells; its rows are filled through OnRefreshItemData using indexes
    /// into mEquipmentList.
    /// </summary>
    private LoopVerticalScrollRect mScroll;
    private EquipmentModule mEquipmentModule;
    /// <summary>
    /// Parent for the icon of the crafted result; mNeedEquipmentPoint holds the icon of the
    /// material.
    /// </summary>
    private RectTransform mEquipmentPoint;
    private RectTransform mNeedEquipmentPoint;
    private Slider mNeedEquipmentSlider;
    private Text mSliderText;
    private Text mNeedCoinText;
    private InputField mInputCount;
    /// <summary>
    /// Quantity stepper that ShowEquipment rebuilds each time; it reports changes to
    /// UpdateTotalPriceCallBack and gives the amount that is sent with the craft request.
    /// </summary>
    private NumberTool mNumberTool;
    private Transform mAddButton;
    private Transform mSubButton;
    /// <summary>
    /// Icons pooled under mItemName for the current result and material; they are released before a
    /// new pair is drawn.
    /// </summary>
    private GameObject mHaveEquipment;
    private GameObject mHaveNeedEquipment;

    /// <summary>
    /// Items that back the scroll, in prototype order; only TemplateID is set on each.
    /// </summary>
    private List<GoodsItem> mEquipmentList = new List<GoodsItem>();
    /// <summary>
    /// Tab toggle that is currently highlighted; it starts as Toggle_0 and is swapped in ChoseBtn.
    /// </summary>
    private GameObject mChoseObj;

    private EEquipmentType mChoseType;

    /// <summary>
    /// Used both as the resource path and as the pool key for every item icon on this screen.
    /// </summary>
    private string mItemName = "Prefab/UI/BagUI/ItemCell";

    /// <summary>
    /// True until the first cell refresh picks a default selection; it is set again in OnAwake.
    /// </summary>
    bool mIsInitial = true;

    private ItemModule mItemModule;

    private ItemCell mSelectedCell;
    private ItemPrototype mSelectedProto;

    private Canvas mPanelCanvas;
    private EquipTipsPanel equipTipsPanel;

    public bool mIsRed = true;

    /// <summary>
    /// Number of crafts. ShowEquipment sets it to how many batches the owned material covers, and
    /// the stepper overrides it later.
    /// </summary>
    private long mItemAmount;

    public CardEquipmentSynthesisUI()
        : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        // Opens as a Normal-type UI with a blurred background behind it.
        uiPath = "Prefab/UI/CardUI/CardEquipmentSynthesisUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        // Shows the shared top bar; the argument 10 is passed through unchanged.
        ShowTopBar(10);

        mIsInitial = true;
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mEquipmentPoint = Utilities.GetChild<RectTransform>(mTransform, "equipmentPoint");
        mNeedEquipmentPoint = Utilities.GetChild<RectTransform>(mTransform, "needEquipmentPoint");
        mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");
        mNeedEquipmentSlider = Utilities.GetChild<Slider>(mTransform, "Slider_needEquipmentCount");
        mSliderText = Utilities.GetChild<Text>(mTransform, "Text_slider");
        mInputCount = Utilities.GetChild<InputField>(mTransform, "InputField_count");
        mAddButton = Utilities.GetChild<Transform>(mTransform, "Button_add");
        mSubButton = Utilities.GetChild<Transform>(mTransform, "Button_sub");
        mNeedCoinText = Utilities.GetChild<Text>(mTransform, "Text_needCoin");

        Utilities.GetChild<Button>(mTransform, "Button_synthesis", BtnOnclick);
        Utilities.GetChild<Button>(mTransform, "Button_help", BtnOnclick);

        // The tips panel lives on panelNode's canvas and starts hidden until an icon is clicked.
        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);

        equipTipsPanel.Hide();

        mEquipmentModule = ModuleManager.Instance.GetModule<EquipmentModule>();
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();

        // Binds Toggle_0, Toggle_1 and so on until a lookup returns null, which ends the loop.
        // Toggle_0 becomes the starting highlighted tab.
        for (var i = 0; ; i++)
        {
            var b = Utilities.GetChild<Button>(mTransform, "Toggle_" + i, BtnOnclick);
            if (i == 0)
            {
                mChoseObj = b.gameObject;
            }

            if (b == null)
            {
                break;
            }
        }

        // Fills the list with weapons first, which matches Toggle_0 being highlighted.
        InitialSynthesis();

        MessageController.Instance.SendNotification("EQUIPMENT_TEACHING_TEST", false);
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Removing before adding keeps a single registration when the UI is activated more than
        // once.
        MessageController.Instance.RemoveNotification("EQUIPMENT_SYNTHESIS", EquipmentSynthesisRes);
        MessageController.Instance.AddNotification("EQUIPMENT_SYNTHESIS", EquipmentSynthesisRes);

        MessageController.Instance.RemoveNotification("refresh_bag_UI", RefreshInfo);
        MessageController.Instance.AddNotification("refresh_bag_UI", RefreshInfo);

        // Hides the main UI while this screen is up; OnHide sends true to show it again.
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        base.OnHide();

        // Releases the scroll's pooled resources; ShowCells refills the list on the next visit.
        ScrollResourceManager.Instance.Release();

        // Updates the Compound red point from the module's current craftable state as the screen
        // closes.
        HideRedPoint();
        MessageController.Instance.RemoveNotification("EQUIPMENT_SYNTHESIS", EquipmentSynthesisRes);
        MessageController.Instance.RemoveNotification("refresh_bag_UI", RefreshInfo);

        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        if (mNumberTool != null)
        {
            // Advances the stepper each frame with the frame time.
            mNumberTool.Update(Time.deltaTime);
        }
    }

    private void InitialSynthesis()
    {
        ShowCells(EEquipmentType.Weapon);
    }
    private void ShowCells(EEquipmentType type)
    {
        if (mScroll != null)
        {
            // Rebuilds the list from scratch. The handler is removed before it is added so
            // repeated calls never attach it twice.
            mScroll.ClearCells();
            mScroll.prefabName = mItemName;
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;

            //显示全部装备
            var allEuipInfo = new List<GoodsItem>();
            mEquipmentList.Clear();

            var allEquipList = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();
            // An item enters the list when its slot type matches and the prototype just before it
            // in the list has mEquipCostnew > 0. Example: for entries [A, B, C] where A costs 0
            // gold and B costs 50, B is skipped and C is listed if it is of the chosen type. Index
            // 0 has no predecessor and is always skipped.
            for (var i = 0; i < allEquipList.Count; i++)
            {
                if (i - 1 < 0)
                {
                    continue;
                }

                var proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(allEquipList[i].mPid);
                var preProto =
                    PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(allEquipList[i - 1].mPid);

                if (proto.mPartType == (int)type && preProto.mEquipCostnew > 0)
                {
                    var equipInfo = new GoodsItem();
                    equipInfo.TemplateID = allEquipList[i].mPid;
                    mEquipmentList.Add(equipInfo);
                }
            }

            mScroll.totalCount = mEquipmentList.Count;

            mScroll.RefillCells();
        }
    }

    private void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            var com = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (com != null)
            {
                var typeID = 0; //0 none  1 待合成  2 已收集
                // A missing key or a false flag both give state 2; only an explicit true gives 1.
                if (mEquipmentModule.mEquipmentIsCompoundDic.ContainsKey(mEquipmentList[index].TemplateID) && mEquipmentModule.mEquipmentIsCompoundDic[mEquipmentList[index].TemplateID])
                {
                    typeID = 1;
                }
                else
                {
                    typeID = 2;
                }

                com.SetData(mEquipmentList[index].TemplateID, 0, 0, ShowEquipment, TipsOpenByUIType.Reward, typeID);
            }

            // On the first refresh after OnAwake, the first list entry is shown as selected, using
            // the cell being refreshed.
            if (mIsInitial)
            {
                var proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mEquipmentList[0].TemplateID);
                ShowEquipment(com, proto, mEquipmentList[0].TemplateID);
                mIsInitial = false;
            }
        }
    }
    /// <summary>
    /// Moves the highlight to the clicked cell and redraws the result and material icons from
    /// pooled instances. It then fills in the material progress and rebuilds the stepper. Callers
    /// must pass a non-null cell and prototype.
    /// </summary>
    private void ShowEquipment(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (mSelectedCell != null)
        {
            mSelectedCell.Selected(false);
        }
        mSelectedCell = cell;
        mSelectedCell.Selected(true);
        mSelectedProto = data;


        // Both icons are released together because they are always created as a pair below.
        if (mHaveEquipment != null)
        {
            GameObjectManager.Instance.ReleaseGameObject(mItemName, mHaveEquipment);
            GameObjectManager.Instance.ReleaseGameObject(mItemName, mHaveNeedEquipment);
        }

        var itemPro = data;

        var prefab = ResourcesManager.Instance.GetResource(mItemName) as GameObject;
        var go = GameObjectManager.Instance.InstantiatePrefab(mItemName, prefab);
        go.name = mItemName;
        go.transform.parent = mEquipmentPoint;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = new Vector3(1, 1, 1);

        mHaveEquipment = go;

        var cellNum = Utilities.GetComponent<ItemCell>(go);
        if (cellNum != null)
        {
            cellNum.SetData(itemPro.mPid, 0, 0, ItemClickCallBack, TipsOpenByUIType.Reward, 0);
        }

        // Looks up the material as the prototype whose id is one below the result's, the same rule
        // used in UpdateTotalPriceCallBack and EquipmentSynthesis.
        var itemNeedPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemPro.mPid - 1);

        prefab = ResourcesManager.Instance.GetResource(mItemName) as GameObject;
        go = GameObjectManager.Instance.InstantiatePrefab(mItemName, prefab);
        go.name = mItemName;
        go.transform.parent = mNeedEquipmentPoint;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = new Vector3(1, 1, 1);

        mHaveNeedEquipment = go;

        var cellNeedNum = Utilities.GetComponent<ItemCell>(go);
        if (cellNeedNum != null)
        {
            cellNeedNum.SetData(itemNeedPro.mPid, 0, 0, ItemClickCallBack, TipsOpenByUIType.Reward, 0);
        }

        // If the player owns none of the material, an empty GoodsItem is used, which leaves Amount
        // at its default.
        var item = new GoodsItem();
        if (mItemModule.mQuickSelectItemDic.ContainsKey(itemNeedPro.mPid))
        {
            item = mItemModule.mQuickSelectItemDic[itemNeedPro.mPid];
        }

        // Fill ratio of the bar; Unity's Slider clamps the value to its range, so owning more than
        // one batch just shows it full.
        mNeedEquipmentSlider.value = (float)item.Amount / (float)itemNeedPro.mItemCostnum;

        // Takes the leftover material plus the previous mItemAmount batches, before mItemAmount is
        // recomputed below. Example: owning 7 with a cost of 3 per batch and a previous
        // mItemAmount of 0 gives 7 % 3 + 0 = 1, shown in red as "1/3".
        var count = item.Amount % itemNeedPro.mItemCostnum + mItemAmount * itemNeedPro.mItemCostnum;
        if (count >= itemNeedPro.mItemCostnum)
        {
            mSliderText.text = string.Format("{0}/{1}", count, itemNeedPro.mItemCostnum);
        }
        else
        {
            mSliderText.text = string.Format("<color=#FF0000FF>{0}</color>/{1}", count, itemNeedPro.mItemCostnum);
        }

        // Integer division gives the number of whole batches owned; with 7 owned and 3 per batch
        // it is 2. This becomes the stepper's starting value.
        mItemAmount = item.Amount / itemNeedPro.mItemCostnum;
        mNumberTool = new NumberTool(mInputCount, mSubButton, mAddButton, mItemAmount, UpdateTotalPriceCallBack);
    }



    /// <summary>
    /// Opens the tips panel for a clicked icon, using the owned stack when there is one or an empty
    /// item carrying only the template id otherwise.
    /// </summary>
    private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        Debug.Log("item click");
        if (data != null && cell != null)
        {
            GoodsItem itemInfo;

            if (mItemModule.mQuickSelectItemDic.TryGetValue(data.mPid, out itemInfo))
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, itemInfo, TipsOpenByUIType.Synthesis));
            }
            else
            {
                itemInfo = new GoodsItem();
                itemInfo.TemplateID = data.mPid;
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, itemInfo, TipsOpenByUIType.Synthesis));
            }
        }
    }

    /// <summary>
    /// Called by the stepper whenever the quantity changes. It recomputes the gold cost from the
    /// material's mEquipCostnew times the quantity.
    /// </summary>
    private void UpdateTotalPriceCallBack(long itemNum)
    {
        // Stores the stepper value so that EquipmentSynthesis and EquipmentSynthesisRes use the
        // same quantity.
        mItemAmount = itemNum;
        var itemNeedPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mSelectedProto.mPid - 1);
        // Example: a material mEquipCostnew of 50 and a quantity of 3 shows a price of 150.
        mNeedCoinText.text = Utilities.GetValueContent(itemNeedPro.mEquipCostnew * itemNum);

        var item = new GoodsItem();
        if (mItemModule.mQuickSelectItemDic.ContainsKey(itemNeedPro.mPid))
        {
            item = mItemModule.mQuickSelectItemDic[itemNeedPro.mPid];
        }

        mNeedEquipmentSlider.value = (float)item.Amount / (float)itemNeedPro.mItemCostnum;

        // Same leftover-plus-batches count as ShowEquipment, but always in the plain colour.
        // Example: 7 owned, cost 3, quantity 2 gives 1 + 6 = 7, shown as "7/3".
        var count = item.Amount % itemNeedPro.mItemCostnum + mItemAmount * itemNeedPro.mItemCostnum;
        mSliderText.text = string.Format("{0}/{1}", count, itemNeedPro.mItemCostnum);
    }

    private void EquipmentSynthesis()
    {
        // The click sound plays even when a zero quantity stops the request.
        AudioManager.Instance.PlayUIAudio(22, true);
        if (mItemAmount <= 0)
        {
            return;
        }
        // The gold check uses the material's mEquipCostnew, as the displayed price does.
        var itemNeedPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mSelectedProto.mPid - 1);
        if (ItemModule.GetMoney(EItemMoneyType.Gold) >= itemNeedPro.mEquipCostnew * mItemAmount)
        {
            // The request names the material id, not the result id, and uses the stepper's value
            // cast to int.
            mItemModule.ReqUseItemMessage(mSelectedProto.mPid - 1, (int)mNumberTool.GetValue(), EItemUstType.Compound);
        }
        else
        {
            // When gold runs short, shows a localized message filled with the gold item's name
            // instead of sending anything.
            Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Utilities.GetLanguage("item_1_name")));
        }
    }

    private void RefreshInfo(Notification handler)
    {
        // Redraws the selected item first, while mSelectedCell still points at a live cell, and
        // then rebuilds the list for the current tab.
        ShowEquipment(mSelectedCell, mSelectedProto, mSelectedProto.mPid);
        ShowCells(mChoseType);
    }

    private void HideRedPoint()
    {
        var module = ModuleManager.Instance.GetModule<RedPointModule>();
        module.SendIsShowRedPoint(EnumRedPointID.Compound, mEquipmentModule.EquipmentIsCompound());
    }

    private void EquipmentSynthesisRes(Notification handler)
    {
        var itemInfo = (GoodsItem)handler.Content;
        // Makes the returned item the selected prototype, so later material lookups start from its
        // id.
        mSelectedProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemInfo.TemplateID);
        var itemIDList = new List<int>();
        itemIDList.Add(itemInfo.TemplateID);
        var countList = new List<long>();
        // The reward count shown is the quantity the player chose, not a value read from the
        // reply.
        countList.Add(mItemAmount);
        TooltipManager.GetInstance().ShowTooltip(EPromptType.Award, "获得奖励", string.Empty, null, null, itemIDList, countList);
    }

    private void BtnOnclick()
    {
        // All the buttons share this handler, so the button is identified by the name of the
        // selected object.
        var obj = EventSystem.current.currentSelectedGameObject;
        if (obj != null)
        {
            if (obj.name.Equals("Toggle_0"))
            {
                ChoseBtn(obj, EEquipmentType.Weapon);
            }
            else if (obj.name.Equals("Toggle_1"))
            {
                ChoseBtn(obj, EEquipmentType.Clothes);
            }
            else if (obj.name.Equals("Toggle_2"))
            {
                ChoseBtn(obj, EEquipmentType.Gloves);
            }
            else if (obj.name.Equals("Toggle_3"))
            {
                ChoseBtn(obj, EEquipmentType.Shoe);
            }
            else if (obj.name.Equals("Button_synthesis"))
            {
                EquipmentSynthesis();
            }
            else if (obj.name.Equals("Button_help"))
            {
                UIManager.ShowPage<HelpUI>(HelpUI.HelpString[6]);
            }
        }
    }

    private void ChoseBtn(GameObject obj, EEquipmentType type)
    {
        // Clicking the tab that is already active does nothing, which avoids rebuilding the list.
        if (mChoseObj == obj)
        {
            return;
        }
        // Child 1 of each toggle is its highlight; it moves from the old tab to the new one.
        mChoseObj.transform.GetChild(1).gameObject.SetActive(false);
        obj.transform.GetChild(1).gameObject.SetActive(true);
        mChoseObj = obj;
        mChoseType = type;
        ShowCells(type);
    }
}
