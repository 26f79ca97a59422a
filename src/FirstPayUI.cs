/*
 * Shows a popup for the first-purchase reward. On each activation it reads
 * ActivityModule.IsFirstPay to show either the buy button or the get button, both wired to one
 * handler. It then fills a horizontal scroll list with the reward items of FirstPayPrototype 1.
 * Clicking an item opens the equipment or item tips panel. Get sends the reward request, and the
 * ACTIVITY_FIRST_PAY_GET notification closes the page. Buy closes the page and opens RechargeUI.
 */
using UnityEngine;
using UnityEngine.UI;

public class FirstPayUI : BaseUI
{
    private Button buyBtn;
    private Button getBtn;
    private Button closeBtn;
    private LoopHorizontalScrollRect scrollRect;

    private ItemTipsPanel itemInfoPanel;
    private EquipTipsPanel equipInfoPanel;
    private Canvas panelCanvas;

    private ActivityModule activityModule;

    /// <summary>
    /// Read in initUI; onClickGetBtn decides between claiming and going to recharge based on it.
    /// </summary>
    private bool isCanGet;
    private FirstPayPrototype firstPayPrototype;

    private const string itemPrefabPath = "BagUI/ItemCell";

    /// <summary>
    /// Popup built from the FirstPayUI prefab, with a blurred background.
    /// </summary>
    public FirstPayUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/ActivityUI/FirstPayUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        buyBtn = Utilities.GetChild<Button>(mTransform, "FirstPayUI/BuyBtn");
        // Both buttons call the same handler; only one is visible at a time, chosen by isCanGet.
        buyBtn.onClick.AddListener(onClickGetBtn);
        getBtn = Utilities.GetChild<Button>(mTransform, "FirstPayUI/GetBtn");
        getBtn.onClick.AddListener(onClickGetBtn);

        // The full-screen background works as the close button.
        closeBtn = Utilities.GetChild<Button>(mTransform, "backGround", onClickCloseBtn);

        scrollRect = Utilities.GetChild<LoopHorizontalScrollRect>(mTransform, "FirstPayUI/DropGroup/Scroll");

        // Both tips panels are parented under this page's Canvas and stay hidden until an item is
        // clicked.
        panelCanvas = Utilities.GetComponent<Canvas>(mGameObject);
        itemInfoPanel = new ItemTipsPanel(panelCanvas.transform);
        itemInfoPanel.Hide();

        equipInfoPanel = new EquipTipsPanel(panelCanvas.transform);
        equipInfoPanel.Hide();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Paired with the removal in OnHide so reopening does not add a second handler.
        MessageController.Instance.AddNotification("ACTIVITY_FIRST_PAY_GET", onActivityFirstPayGet);
        Utilities.PlayUIOpenEffect(mTransform);
        initUI();
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("ACTIVITY_FIRST_PAY_GET", onActivityFirstPayGet);
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

    private void onActivityFirstPayGet(Notification notify)
    {
        // Closes the popup when the first-pay reward notification arrives.
        UIManager.ClosePage<FirstPayUI>();
    }

    private void initUI()
    {
        activityModule = ModuleManager.Instance.GetModule<ActivityModule>();

        // True shows the get button and hides buy; false does the opposite.
        isCanGet = activityModule.IsFirstPay;
        buyBtn.gameObject.SetActive(!isCanGet);
        getBtn.gameObject.SetActive(isCanGet);

        // The reward list always comes from prototype id 1.
        firstPayPrototype = PrototypeManager.GetInstance().GetPrototype<FirstPayPrototype>(1, true);

        initRewardList();
    }

    private void initRewardList()
    {
        // The cell count comes from mItemId, and mItemNum is read at the same index, so both lists
        // must line up.
        int count = firstPayPrototype.mItemId.Count;
        if (count > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/" + itemPrefabPath;
            scrollRect.refreshItemDataFunc -= onRefreshItem;
            scrollRect.refreshItemDataFunc += onRefreshItem;
            scrollRect.totalCount = count;
            scrollRect.RefillCells();
        }
    }

    private void onRefreshItem(Transform item, int index)
    {
        // A null cell, or one without an ItemCell component, is skipped and its previous content
        // is left as it was.
        if (item != null)
        {
            int itemId = firstPayPrototype.mItemId[index];
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (itemCell == null)
            {
                return;
            }
            ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemId, true);
            // The cell shows the reward id and count and routes clicks to ItemClickCallBack with
            // the Reward tips type.
            itemCell.SetData(itemId, firstPayPrototype.mItemNum[index], 0L, ItemClickCallBack, TipsOpenByUIType.Reward);
            itemCell.Selected(false);
        }
    }

    private void ItemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (data != null && cell != null)
        {
            // The GoodsItem passed to the tips panel carries only the prototype id.
            ProtoMessage.GoodsItem goodsItem = new ProtoMessage.GoodsItem();
            goodsItem.Id = data.mPid;
            // Items of type EQUIP open the equipment tips; all other types open the item tips.
            if (data.mType == (int)SortType.EQUIP)
            {
                equipInfoPanel.Active(new EquipTipsPanel.Parma(data, goodsItem, TipsOpenByUIType.Reward));
            }
            else
            {
                itemInfoPanel.Active(new ItemTipsPanel.Parma(data, goodsItem, TipsOpenByUIType.Reward));

            }
        }
    }


    private void onClickGetBtn()
    {

        // With a claimable reward, the module sends the claim request, and the page stays open
        // until the reward notification arrives.
        if (isCanGet)
        {
            activityModule.ReqFirstPayPack();
        }
        else
        {
            // Without a first purchase, the page is replaced by the recharge page.
            UIManager.ClosePage<FirstPayUI>();
            UIManager.ShowPage<RechargeUI>();
        }
    }

    private void onClickCloseBtn()
    {
        // The page closes only after the close animation ends.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}
