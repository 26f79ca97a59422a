/*
 * Drives one shop entry in a scrolling list. SetData takes a server ShopItem, looks up its shop
 * prototype and the prototype of the consumed currency, then fills the item cell, price, currency
 * icon, background and sold-out mask. Update then re-reads the item's Overdue against server time
 * every half second, and hides the timer once that time has passed. The buy button ignores
 * sold-out entries, checks the price can be paid, and sends a buy request through ShopModule only
 * after the player confirms the two-button prompt. ChangeItemState lets the owning list update the
 * state after a purchase reply.
 */
using ProtoMessage;
using System;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public class MarketCell : MonoBehaviour
{
    private ItemCell itemCell;
    private Image blackBgImage;
    private Image honorBgImage;
    private Image timeImage;
    private Text timeText;
    private Text consumeCountText;
    private Image currencyImage;
    private RawImage maskRawImage;
    private Button buyBtn;

    private EShopType shopType;

    private ShopItem shopItem;
    private ShopPropPrototype data;
    /// <summary>
    /// Gates all work in Update. checkIsCountdown sets it, and Update clears it on expiry, so an
    /// expired cell does nothing per frame until SetData runs again.
    /// </summary>
    private bool isShowCountdown = false;

    private const float interval = 0.5f;
    /// <summary>
    /// Counts down from interval. Starting at 0 means the first armed frame refreshes the timer at
    /// once instead of half a second later.
    /// </summary>
    private float time = 0;

    /// <summary>
    /// Reads straight from shopItem, so it has a value only after SetData.
    /// </summary>
    public int State
    {
        get { return shopItem.State; }
    }

    private void Awake()
    {
        itemCell = Utilities.GetChild<ItemCell>(transform, "ItemCell");
        timeImage = Utilities.GetChild<Image>(transform, "TimeImage");
        timeText = Utilities.GetChild<Text>(transform, "TimeImage/TimeText");
        consumeCountText = Utilities.GetChild<Text>(transform, "Price/CountText");
        currencyImage = Utilities.GetChild<Image>(transform, "Price/CurrencyImage");
        maskRawImage = Utilities.GetChild<RawImage>(transform, "Mask");
        buyBtn = Utilities.GetChild<Button>(transform, "Price");
        buyBtn.onClick.AddListener(onClickBuyBtn);
        blackBgImage = Utilities.GetChild<Image>(transform, "BlackImage");
        honorBgImage = Utilities.GetChild<Image>(transform, "HonorImage");
    }

    private void Update()
    {
        if (!isShowCountdown)
        {
            return;
        }

        time -= Time.deltaTime;
        if (time < 0)
        {
            time = interval;
            if (shopItem != null)
            {
                // The difference is divided by 1000 before clock formatting; for example, 90500
                // left becomes 90, with the remainder truncated.
                long remainTime = shopItem.Overdue - Utilities.ServerTime;
                if (remainTime > 0)
                {
                    long remainSecond = remainTime / 1000;
                    timeText.text = string.Format("限时{0}", Utilities.getTimeClockText(remainSecond));
                    if (!timeImage.gameObject.activeSelf)
                    {
                        timeImage.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (timeImage.gameObject.activeSelf)
                    {
                        timeImage.gameObject.SetActive(false);
                    }
                    // Once expired, the timer comes back only if SetData is called again with an
                    // item whose Overdue lies ahead.
                    isShowCountdown = false;
                }
            }
        }
    }

    public void SetData(ShopItem shopItemData, EShopType type, ItemCellAction onClickCell)
    {
        shopItem = shopItemData;
        ShopPropPrototype shopData = PrototypeManager.GetInstance().GetPrototype<ShopPropPrototype>(shopItem.Pid);
        data = shopData;
        // shopItem.No is passed as the cell id. MarketUI's click callback gets it back as itemID
        // and uses it to look up this entry's state.
        itemCell.SetData(data.mItemId, data.mItemCount, shopItem.No, onClickCell, TipsOpenByUIType.Reward);
        consumeCountText.text = Utilities.GetValueContent(data.mConsumeCount);
        ItemPrototype item = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(data.mConsumeId);
        // The currency icon comes from the item prototype whose id is the shop row's consume id.
        currencyImage.sprite = ResourcesManager.LoadUISprite(item.mIcon);
        shopType = type;
        chooseBgImage();
        checkCellState();
        // Must run after shopItem is assigned. It arms the flag and hides the timer image when there
        // is no countdown; the timer image is shown by Update on its next tick.
        checkIsCountdown();
    }

    private void chooseBgImage()
    {
        blackBgImage.gameObject.SetActive(false);
        honorBgImage.gameObject.SetActive(false);
        if (shopType == EShopType.BlackMarket)
        {
            blackBgImage.gameObject.SetActive(true);
        }
        else
        {
            honorBgImage.gameObject.SetActive(true);
        }
    }

    private void checkIsCountdown()
    {
        long remainTime = shopItem.Overdue - Utilities.ServerTime;
        isShowCountdown = remainTime > 0;
        if (!isShowCountdown && timeImage.gameObject.activeSelf)
        {
            timeImage.gameObject.SetActive(false);
        }
    }

    private void checkCellState()
    {
        // Applied on every SetData, so a recycled cell that showed a sold-out entry is lightened
        // and unmasked again for an available one.
        bool isSoldOut = shopItem.State == (int)EShopStateType.soldOut;
        maskRawImage.gameObject.SetActive(isSoldOut);
        Utilities.SetSpritesGrayOrLight(gameObject, !isSoldOut);
    }

    public void ChangeItemState(int state)
    {
        shopItem.State = state;
        checkCellState();
    }

    private void onClickBuyBtn()
    {
        if (shopItem.State == (int)EShopStateType.soldOut)
        {
            return;
        }
        // The consume id is cast straight to the money type. The confirmation prompt appears only
        // when this check passes.
        bool isEnough = ItemModule.CheckMoneyEnoughAndAlert((EItemMoneyType)data.mConsumeId, data.mConsumeCount);
        if (isEnough)
        {
            TooltipManager.GetInstance().ShowTooltip(EPromptType.Double, string.Empty, Utilities.GetLanguage("huodong_003"), () =>
            {
                // The request carries Pid, shop type and No. MarketUI's UPDATE_SHOP_STATE handler
                // finds the cell again by No.
                ModuleManager.Instance.GetModule<ShopModule>().ReqBuyMessage(shopItem.Pid, shopType, shopItem.No);
            });
        }
    }
}
