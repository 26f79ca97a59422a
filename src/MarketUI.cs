/*
 * The black market page. Activation registers two notifications and asks ShopModule to open the
 * black-market shop. Each GET_SHOP_DATA reply is stored and rebuilds the refresh cost, the
 * free-refresh countdown and a recycled scroll list of MarketCells. marketCellDic maps each shop
 * item No to the cell currently showing it, so a buy reply can update that cell and taps on an
 * entry with state 1 are ignored. OnHide removes the listeners, releases scroll resources and
 * restores the main UI.
 */
using System;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class MarketUI : BaseUI
{
    private Button refreshBtn;

    private Button diamondRefreshBtn;

    private Text timeText;
    private Image timeImage;
    private Text refreshConsumeText;

    private LoopVerticalScrollRect scrollRect;
    Canvas mPanelCanvas;
    private ItemTipsPanel itemTipsPanel;
    private EquipTipsPanel equipTipsPanel;

    /// <summary>
    /// Null until the first shop data reply. OnUpdate checks it before reading NextFreeTime.
    /// </summary>
    private ProtoMessage.Res_SC_OpenShop marketData;
    private EShopType shopType = EShopType.BlackMarket;
    /// <summary>
    /// Keyed by shop item No. Only cells currently bound by the scroll list appear here.
    /// </summary>
    private Dictionary<int, MarketCell> marketCellDic = new Dictionary<int, MarketCell>();

    private const float interval = 0.5f;
    private float time = 0;
    /// <summary>
    /// True while NextFreeTime lies ahead. It also decides which of the two refresh buttons is
    /// visible.
    /// </summary>
    private bool isShowFreeCutDown = false;
    private ShopRefreshPrototype prototype;

    public MarketUI():base(UIType.Normal,UIMode.DoNothing,UICollider.None)
    {
        uiPath = "Prefab/UI/ShopUI/MarketUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        ShowTopBar(8);
        refreshBtn = Utilities.GetChild<Button>(mTransform, "Market/RefreshButton", onClickRefreshBtn);
        diamondRefreshBtn = Utilities.GetChild<Button>(mTransform, "Market/DiamondRefreshButton", onClickDiamondRefreshBtn);
        timeText = Utilities.GetChild<Text>(mTransform, "Market/TimeText");
        timeImage = Utilities.GetChild<Image>(mTransform, "Market/TimeImage");
        refreshConsumeText = Utilities.GetChild<Text>(mTransform, "Market/DiamondRefreshButton/CountText");
        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Market/Scroll");
        mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");
        itemTipsPanel = new ItemTipsPanel(mPanelCanvas.transform);
        itemTipsPanel.Hide();
        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        equipTipsPanel.Hide();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // The recharge shop is the recharge page: opened for it, the market hands on to that page.
        MarketUIParam param = data as MarketUIParam;
        if (param != null && param.ShopType == EShopType.Recharge)
        {
            UIManager.ClosePage(this);
            UIManager.ShowPage<RechargeUI>();
            return;
        }
        // Registered before getUIInfo sends its request, so the reply finds its handler in place.
        MessageController.Instance.AddNotification("GET_SHOP_DATA", onGetShopData);
        MessageController.Instance.AddNotification("UPDATE_SHOP_STATE", onUpdateShopState);
        getUIInfo();
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, false);
    }

    protected override void OnHide()
    {
        base.OnHide();
        ScrollResourceManager.Instance.Release();
        MessageController.Instance.RemoveNotification("GET_SHOP_DATA", onGetShopData);
        MessageController.Instance.RemoveNotification("UPDATE_SHOP_STATE", onUpdateShopState);
        MessageController.Instance.SendNotification("SHOW_OR_HIDE_MAIN_UI", this, true);
    }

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
                // Uses the same millisecond-style difference as the cells. For example, 125000
                // left shows 125 seconds as a clock.
                long remainTime = marketData.NextFreeTime - Utilities.ServerTime;

                if (remainTime > 0)
                {
                    long remainSecond = remainTime / 1000;
                    timeText.text = string.Format(Utilities.GetLanguage("general_030"),Utilities.getTimeClockText(remainSecond,0));
                    if (!timeText.gameObject.activeSelf)
                    {
                        timeText.gameObject.SetActive(true);
                        timeImage.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (timeText.gameObject.activeSelf)
                    {
                        timeText.gameObject.SetActive(false);
                        timeImage.gameObject.SetActive(false);
                    }
                    // When the wait ends, the countdown stops and changeBtnState swaps the diamond
                    // button for the free refresh button.
                    isShowFreeCutDown = false;
                    changeBtnState();
                }

            }
        }
    }

    /// <summary>
    /// 9.1.2获取商店界面的数据
    /// </summary>
    private void getUIInfo()
    {
        // The second argument is false here and true on both refresh buttons.
        ModuleManager.Instance.GetModule<ShopModule>().ReqOpenShop(EShopType.BlackMarket, false);
    }

    private void onGetShopData(Notification handler)
    {
        ProtoMessage.Res_SC_OpenShop data = handler.Content as ProtoMessage.Res_SC_OpenShop;
        if (data != null)
        {
            marketData = data;
            initUI();
        }
    }

    /// <summary>
    /// 9.3.2服务器返回购买信息
    /// </summary>
    private void onUpdateShopState(Notification handler)
    {
        ProtoMessage.Res_SC_BuyMessage data = handler.Content as ProtoMessage.Res_SC_BuyMessage;
        if (data != null)
        {
            int no = data.No;
            // An entry whose cell is not currently mapped, for example one recycled away, is not
            // touched here.
            if (marketCellDic.ContainsKey(no))
            {
                // Sets state 1, the same value itemClickCallBack treats as blocking the tips.
                marketCellDic[no].ChangeItemState(1);
            }
        }
    }

    /// <summary>
    /// 初始化UI
    /// </summary>
    private void initUI()
    {
        // Always uses shop refresh row 1 for the diamond refresh cost and currency.
        prototype = PrototypeManager.GetInstance().GetPrototype<ShopRefreshPrototype>(1);
        refreshConsumeText.text = prototype.mRefreshConsumeCount.ToString();
        checkFreeTime();
        showCommodity();
    }

    /// <summary>
    /// 检测是否显示免费时间
    /// 免费刷新为客户端显示服务端传来的时间一样
    /// </summary>
    private void checkFreeTime()
    {
        long remainTime = marketData.NextFreeTime - Utilities.ServerTime;
        isShowFreeCutDown = remainTime > 0;
        changeBtnState();
    }

    /// <summary>
    /// 加载商品
    /// </summary>
    private void showCommodity()
    {
        if (scrollRect != null)
        {
            // Cleared before refilling so no No-to-cell mapping from the previous shop list
            // survives a refresh.
            marketCellDic.Clear();
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/ShopUI/MarketCell";
            // Removing and then adding keeps a single subscription, even though every data reply
            // calls showCommodity again.
            scrollRect.refreshItemDataFunc -= onRefreshItemData;
            scrollRect.refreshItemDataFunc += onRefreshItemData;
            scrollRect.totalCount = marketData.ShopItems.Count;
            scrollRect.RefillCells();
        }
    }

    private void onRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            MarketCell cell = Utilities.GetComponent<MarketCell>(item.gameObject);
            if (cell == null)
            {
                return;
            }
            // Skips indexes beyond the stored list, so a cell asked for a position the data lacks
            // keeps its old content.
            if (index < marketData.ShopItems.Count)
            {
                cell.SetData(marketData.ShopItems[index], EShopType.BlackMarket,itemClickCallBack);
                // A recycled cell drops its old mapping, and the latest cell showing a No replaces
                // any earlier one.
                foreach (KeyValuePair<int, MarketCell> pair in marketCellDic)
                {
                    if (pair.Value == cell)
                    {
                        marketCellDic.Remove(pair.Key);
                        break;
                    }
                }
                // With duplicate Nos, the cell bound last wins, and ChangeItemState reaches only
                // that cell.
                marketCellDic[marketData.ShopItems[index].No] = cell;
            }
        }
    }

    private void itemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (data != null && cell != null)
        {
            // itemID is the shop No that MarketCell passed in. An entry whose cell reports state 1
            // shows no tips.
            if (marketCellDic.ContainsKey((int)itemID) && marketCellDic[(int)itemID].State == 1)
            {
                return;
            }
            ProtoMessage.GoodsItem itemsData = new ProtoMessage.GoodsItem();
            itemsData.Id = data.mPid;
            if (data.mType == (int)EItemTypeID.Equip)
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, itemsData, TipsOpenByUIType.Shop));
            }
            else
            {
                itemTipsPanel.Active(new ItemTipsPanel.Parma(data, itemsData, TipsOpenByUIType.Shop));
            }
        }
    }

    private void changeBtnState()
    {
        // Exactly one refresh button is shown: the free one when no countdown runs, and the
        // diamond one during the countdown.
        refreshBtn.gameObject.SetActive(!isShowFreeCutDown);
        diamondRefreshBtn.gameObject.SetActive(isShowFreeCutDown);
    }

    private void onClickRefreshBtn()
    {
        ModuleManager.Instance.GetModule<ShopModule>().ReqOpenShop(EShopType.BlackMarket, true);
    }

    private void onClickDiamondRefreshBtn()
    {
        // Depends on prototype, which initUI loads from the first shop data reply. The consume id
        // is cast straight to the money type.
        bool isEnough = ItemModule.CheckMoneyEnoughAndAlert((EItemMoneyType)prototype.mRefreshConsumeId, prototype.mRefreshConsumeCount);
        if (isEnough)
        {
            TooltipManager.GetInstance().ShowTooltip(EPromptType.Double,string.Empty,Utilities.GetLanguage("huodong_003"),()=>{
                // Sends the same request as the free refresh, only after the player confirms the
                // prompt. The new list arrives through GET_SHOP_DATA.
                ModuleManager.Instance.GetModule<ShopModule>().ReqOpenShop(EShopType.BlackMarket, true);
            });
        }
    }
}
