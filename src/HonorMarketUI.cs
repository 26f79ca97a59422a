/*
 * Shows a shop page whose type (honor or resolve market) comes in as an int when the UI activates.
 * The page asks the shop module for data and redraws when the "GET_SHOP_DATA" notification
 * arrives. A purchase reply marks the bought cell as sold out. Items are paged eight per tab, and
 * the left and right buttons move between pages. A per-frame countdown tracks the next free
 * refresh and switches the refresh button between showing its cost and hiding it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;

using ProtoMessage;
using PELROZO;

//荣耀商店界面
public class HonorMarketUI : BaseUI
{
    private Button closeBtn;
    private Button refreshBtn;
    private Button leftBtn;
    private Button rightBtn;

    private Text timeText;
    private Text refreshConsumeText;

    private Image refreshCounsumeImage;
    private Image honoeTitleImage;
    private Image debrisTitleImage;

    private LoopVerticalScrollRect itemScrollRect;
    private LoopVerticalScrollRect tabScrollRect;

    private GridLayoutGroup tabGroup;

    private Canvas mPanelCanvas;
    private ItemTipsPanel itemTipsPanel;
    private EquipTipsPanel equipTipsPanel;

    private EShopType shopType;

    /// <summary>
    /// Last shop response; null until the first "GET_SHOP_DATA" arrives, and every item and
    /// countdown calculation reads it.
    /// </summary>
    private Res_SC_OpenShop marketData;

    private List<GameObject> tabObjList = new List<GameObject>();

    /// <summary>
    /// One-based page index; page N shows items (N-1)*8 through N*8-1.
    /// </summary>
    private int curTab = 1;
    /// <summary>
    /// Seconds between countdown text updates, so the label is rebuilt twice a second rather than
    /// every frame.
    /// </summary>
    private const float interval = 0.5f;
    private float time;
    /// <summary>
    /// True only while a free-refresh cooldown is running; OnUpdate does nothing while it is false.
    /// </summary>
    private bool isShowFreeCutDown;

    /// <summary>
    /// Refresh rules for the current shop type: whether refreshing is allowed, its cost item and
    /// amount, and mCdTime, where -1 means there is no free refresh.
    /// </summary>
    private ShopRefreshPrototype prototype;

    /// <summary>
    /// Maps a shop item's No to the cell currently showing it, so a purchase reply can find and
    /// mark that cell.
    /// </summary>
    private Dictionary<int, MarketCell> marketCellDic = new Dictionary<int, MarketCell>();

    private int tabCount;

    /// <summary>
    /// Items per page; both the page count and each page's slice of ShopItems are derived from it.
    /// </summary>
    private const int preTabMaxCount = 8;
    public HonorMarketUI() : base(UIType.Normal, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/ShopUI/HonorMarketUI";
        SetUseBlurBg();
    }

    /// <summary>
    /// Looks up the fixed child widgets by path and wires the buttons; both page buttons share one
    /// handler that tells them apart by object name.
    /// </summary>
    protected override void OnAwake()
    {
        base.OnAwake();

        closeBtn = Utilities.GetChild<Button>(mTransform, "HonorMarket/CloseButton");
        closeBtn.onClick.AddListener(onClickCloseBtn);

        refreshBtn = Utilities.GetChild<Button>(mTransform, "HonorMarket/RefreshButton");
        refreshBtn.onClick.AddListener(onClickRefreshBtn);
        leftBtn = Utilities.GetChild<Button>(mTransform, "HonorMarket/LeftButton");
        leftBtn.onClick.AddListener(onClickChangePageBtn);
        rightBtn = Utilities.GetChild<Button>(mTransform, "HonorMarket/RightButton");
        rightBtn.onClick.AddListener(onClickChangePageBtn);

        timeText = Utilities.GetChild<Text>(mTransform, "HonorMarket/TimeImage/TimeText");
        refreshConsumeText = Utilities.GetChild<Text>(mTransform, "HonorMarket/RefreshButton/CountText");

        refreshCounsumeImage = Utilities.GetChild<Image>(mTransform, "HonorMarket/RefreshButton/Image");
        honoeTitleImage = Utilities.GetChild<Image>(mTransform, "HonorMarket/TitleImage/HonroImage");
        debrisTitleImage = Utilities.GetChild<Image>(mTransform, "HonorMarket/TitleImage/DebrisImage");

        itemScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "HonorMarket/Scroll");
        tabScrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "HonorMarket/TabScroll");
        tabGroup = Utilities.GetChild<GridLayoutGroup>(mTransform, "HonorMarket/TabScroll/Content");

        mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");

        itemTipsPanel = new ItemTipsPanel(mPanelCanvas.transform);
        itemTipsPanel.Hide();

        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        equipTipsPanel.Hide();
    }

    /// <summary>
    /// Listeners are added here and removed in OnHide, so replies are handled only while the page
    /// is shown. setData must run before getUIInfo because the request uses the shopType it stores.
    /// Nothing is loaded unless data is a boxed int.
    /// </summary>
    protected override void OnActive()
    {
        base.OnActive();

        MessageController.Instance.AddNotification("GET_SHOP_DATA", onGetShopData);
        MessageController.Instance.AddNotification("UPDATE_SHOP_STATE", onUpdateShopState);

        Utilities.PlayUIOpenEffect(mTransform);

        if (data != null && data is int)
        {
            if ((EShopType)data == EShopType.ResolveMarket)
            {
                ShowTopBar(6, 2);
            }
            else if ((EShopType)data == EShopType.HonorMarket)
            {
                ShowTopBar(7, 2);
            }

            setData((int)data);
            getUIInfo();
        }
    }

    protected override void OnHide()
    {
        base.OnHide();

        MessageController.Instance.RemoveNotification("GET_SHOP_DATA", onGetShopData);
        MessageController.Instance.RemoveNotification("UPDATE_SHOP_STATE", onUpdateShopState);
    }

    /// <summary>
    /// Counts time down by frame delta and works only every 0.5 s. The NextFreeTime minus
    /// ServerTime difference is divided by 1000 to give seconds for the clock text. Once it reaches
    /// zero, the label is hidden, the countdown stops and the button state is recomputed.
    /// </summary>
    protected override void OnUpdate()
    {
        base.OnUpdate();

        if (!isShowFreeCutDown)
        {
            return;
        }

        time -= Time.deltaTime;
        if (time < 0)
        {
            time = interval;
            if (marketData != null)
            {
                long dis = marketData.NextFreeTime - Utilities.ServerTime;

                if (dis > 0)
                {
                    long tickSecond = dis / 1000;
                    timeText.text = string.Format(Utilities.GetLanguage("general_030"), Utilities.getTimeClockText(tickSecond));

                    if (!timeText.gameObject.activeSelf)
                    {
                        timeText.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (timeText.gameObject.activeSelf)
                    {
                        timeText.gameObject.SetActive(false);
                    }

                    isShowFreeCutDown = false;
                    changeBtnState();
                }
            }
        }
    }

    //处理传进来的数据
    private void setData(int type)
    {
        shopType = (EShopType)type;
        curTab = 1;

        prototype = PrototypeManager.GetInstance().GetPrototype<ShopRefreshPrototype>(type);

        honoeTitleImage.gameObject.SetActive(false);
        debrisTitleImage.gameObject.SetActive(false);

        if (shopType == EShopType.HonorMarket)
        {
            honoeTitleImage.gameObject.SetActive(true);
        }
        else if (shopType == EShopType.ResolveMarket)
        {
            debrisTitleImage.gameObject.SetActive(true);
        }

        checkIsCanRefresh();
    }

    //获得UI上需要的信息
    private void getUIInfo()
    {
        ModuleManager.Instance.GetModule<ShopModule>().ReqOpenShop(shopType);
    }

    //返回店铺信息
    private void onGetShopData(Notification handler)
    {
        Res_SC_OpenShop proto = handler.Content as Res_SC_OpenShop;
        if (proto != null)
        {
            marketData = proto;
            initUI();
        }
    }

    //购买了商品返回
    private void onUpdateShopState(Notification handler)
    {
        // Returns before handling the reply when the shop's rules do not allow refreshing, so
        // cells in such shops are not marked sold out here. Replies whose No has no visible cell
        // are ignored.
        if (!prototype.mIsCanRefresh)
        {
            return;
        }

        Res_SC_BuyMessage msg = handler.Content as Res_SC_BuyMessage;
        if (msg != null)
        {
            int id = msg.No;
            if (marketCellDic.ContainsKey(id))
            {
                marketCellDic[id].ChangeItemState((int)EShopStateType.soldOut);
            }
        }
    }

    //初始化界面
    private void initUI()
    {
        // Order matters: the page count must exist before curTab is clamped. Clamping keeps the
        // page valid when a new response has fewer items, for example 17 items on page 3 dropping
        // to 10 items leaves 2 pages, so curTab becomes 2.
        checkFreeTime();
        calculateTabCount();
        if (curTab > tabCount) curTab = tabCount;
        showTab();
        showCommodity();
    }

    //检测是否可以刷新
    private void checkIsCanRefresh()
    {
        // Hides the refresh button entirely when refreshing is not allowed; otherwise fills in the
        // cost amount and the cost item's icon.
        refreshBtn.gameObject.SetActive(prototype.mIsCanRefresh);

        if (prototype.mIsCanRefresh)
        {
            refreshConsumeText.text = prototype.mRefreshConsumeCount.ToString();
            ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(prototype.mRefreshConsumeId);
            refreshCounsumeImage.sprite = ResourcesManager.LoadUISprite(proto.mIcon);
        }
    }

    //时间检测
    private void checkFreeTime()
    {
        // Starts the countdown only for shops that have a free refresh (mCdTime not -1) and whose
        // next free time is still in the future.
        if (prototype.mCdTime != -1)
        {
            long cutDown = marketData.NextFreeTime - Utilities.ServerTime;

            isShowFreeCutDown = cutDown > 0;
        }
        else
        {
            isShowFreeCutDown = false;
        }

        changeBtnState();
    }

    //展示标签
    private void showTab()
    {
        // Forgets the old tab objects because the scroll list rebuilds its cells. The handler is
        // removed before being added so repeated calls keep one subscription.
        tabObjList.Clear();
        tabScrollRect.ClearCells();

        tabScrollRect.prefabName = "Prefab/UI/ShopUI/MarketTabCell";
        tabScrollRect.refreshItemDataFunc -= onRefreshTabData;
        tabScrollRect.refreshItemDataFunc += onRefreshTabData;

        tabScrollRect.totalCount = tabCount;
        tabScrollRect.RefillCells(0);
    }

    //刷新标签
    private void onRefreshTabData(Transform item, int index)
    {
        // Collects each tab cell object once as the scroll list fills it, then refreshes the
        // highlight.
        if (item != null)
        {
            if (!tabObjList.Contains(item.gameObject))
            {
                tabObjList.Add(item.gameObject);
                checkTabState();
            }
        }
    }

    /// <summary>
    /// The first child of each tab object is its highlight; only the one at curTab-1 is turned on.
    /// The loop runs over tabGroup's child count and indexes tabObjList in the same order.
    /// </summary>
    private void checkTabState()
    {
        int count = tabGroup.transform.childCount;
        for (int i = 0; i < count; i++)
        {
            if (curTab == i + 1)
            {
                tabObjList[i].transform.GetChild(0).gameObject.SetActive(true);
            }
            else
            {
                tabObjList[i].transform.GetChild(0).gameObject.SetActive(false);
            }
        }

        checkPageBtnState();
    }

    /// <summary>
    /// Hides the left button on page 1 and the right button on the last page. The tab strip is
    /// hidden when there is only one page.
    /// </summary>
    private void checkPageBtnState()
    {
        leftBtn.gameObject.SetActive(curTab != 1);
        rightBtn.gameObject.SetActive(curTab != tabCount);

        tabScrollRect.gameObject.SetActive(tabCount != 1);
    }

    //展示商品信息
    private void showCommodity()
    {
        // The cell map is cleared because the scroll list reuses cells; onRefreshItemData
        // registers them again for the new page.
        if (itemScrollRect != null)
        {
            marketCellDic.Clear();

            itemScrollRect.ClearCells();

            itemScrollRect.prefabName = "Prefab/UI/ShopUI/MarketCell";
            itemScrollRect.refreshItemDataFunc -= onRefreshItemData;
            itemScrollRect.refreshItemDataFunc += onRefreshItemData;

            itemScrollRect.totalCount = getCurTabItemCount();
            itemScrollRect.RefillCells(0);
        }
    }

    private void calculateTabCount()
    {
        // Example: 8 or fewer items give 1 page; 17 items give ceil(17/8) = 3 pages.
        int count = marketData.ShopItems.Count;
        if (count <= preTabMaxCount)
        {
            tabCount = 1;
            return;
        }
        else
        {
            tabCount = Mathf.CeilToInt((float)count / preTabMaxCount);
        }

    }

    private int getCurTabItemCount()
    {
        // Items left from the start of this page, capped at eight. For example, 17 items on page 3
        // gives 17 - 16 = 1; an empty shop gives 0.
        int count = 0;
        int dataCount = marketData.ShopItems.Count;
        int restCount = dataCount - preTabMaxCount * (curTab - 1);
        count = restCount > preTabMaxCount ? preTabMaxCount : restCount;
        return count;
    }

    //刷新商品
    private void onRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            MarketCell cell = Utilities.GetComponent<MarketCell>(item.gameObject);
            if (cell == null)
            {
                return;
            }

            if (index < marketData.ShopItems.Count)
            {
                int idx = index + (curTab - 1) * preTabMaxCount;
                cell.SetData(marketData.ShopItems[idx], shopType, itemClickCallBack);

                if (!marketCellDic.ContainsKey(marketData.ShopItems[idx].No))
                {
                    marketCellDic.Add(marketData.ShopItems[idx].No, cell);
                }
            }
        }
    }

    //点击了商店物品
    private void itemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        // Clicks on a sold-out cell do nothing. Otherwise equipment opens the equipment tip panel
        // and any other item type opens the item tip panel, both marked as opened from the shop.
        if (data != null && cell != null)
        {
            //判断是否已售罄
            if (marketCellDic.ContainsKey((int)itemID))
            {
                if ((EShopStateType)marketCellDic[(int)itemID].State == EShopStateType.soldOut)
                {
                    return;
                }
            }

            GoodsItem goodsItem = new GoodsItem();
            goodsItem.Id = data.mPid;

            if (data.mType == (int)ItemTypeEnum.Equipment)
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, goodsItem, TipsOpenByUIType.Shop));
            }
            else
            {
                itemTipsPanel.Active(new ItemTipsPanel.Parma(data, goodsItem, TipsOpenByUIType.Shop));
            }
        }
    }

    //改变按钮状态
    private void changeBtnState()
    {
        // Without a free refresh the cost is always shown. With one, the cost shows only while the
        // cooldown runs and is hidden once the refresh is free.
        if (prototype.mCdTime == -1)
        {
            refreshConsumeText.gameObject.SetActive(true);
            refreshCounsumeImage.gameObject.SetActive(true);
        }
        else
        {
            refreshConsumeText.gameObject.SetActive(isShowFreeCutDown);
            refreshCounsumeImage.gameObject.SetActive(isShowFreeCutDown);
        }
    }


    //点击切换页面按钮
    private void onClickChangePageBtn()
    {
        // Tells the two page buttons apart by the selected object's name, so the child names
        // "LeftButton" and "RightButton" must stay as they are. The highlight and button
        // visibility are refreshed even when the page did not change.
        GameObject btnObj = EventSystem.current.currentSelectedGameObject;
        if (btnObj == null)
        {
            return;
        }

        switch (btnObj.name)
        {
            case "LeftButton":
                if (curTab > 1)
                {
                    curTab--;
                    showCommodity();
                }
                break;
            case "RightButton":
                if (curTab < tabCount)
                {
                    curTab++;
                    showCommodity();
                }
                break;
        }

        checkTabState();
    }

    //点击刷新按钮
    private void onClickRefreshBtn()
    {
        // A refresh that costs money checks the balance and asks for confirmation before sending
        // the request. When the cooldown has ended in a shop with a free refresh, the request is
        // sent at once.
        if (prototype.mCdTime == -1)
        {
            bool isEnough = ItemModule.CheckMoneyEnoughAndAlert((EItemMoneyType)prototype.mRefreshConsumeId, prototype.mRefreshConsumeCount);
            if (isEnough)
            {
                TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("huodong_003"), () =>
                {
                    ModuleManager.Instance.GetModule<ShopModule>().ReqOpenShop(shopType, true);
                });
            }
        }
        else
        {
            if (isShowFreeCutDown)
            {
                bool isEnough = ItemModule.CheckMoneyEnoughAndAlert((EItemMoneyType)prototype.mRefreshConsumeId, prototype.mRefreshConsumeCount);
                if (isEnough)
                {
                    TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("huodong_003"), () =>
                    {
                        ModuleManager.Instance.GetModule<ShopModule>().ReqOpenShop(shopType, true);
                    });
                }
            }
            else
            {
                ModuleManager.Instance.GetModule<ShopModule>().ReqOpenShop(shopType, true);
            }
        }


    }

    private void onClickCloseBtn()
    {
        // Closes the page only after the close effect finishes.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage<HonorMarketUI>();
        });
    }
}
