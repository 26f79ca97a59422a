/*
 * Pop-up that acts on one bag item. It is opened with an ItemFunctionParam, shows the item with a
 * NumberTool quantity picker, and on the function button sends a Sale request for type 1 or a
 * Summon request for type 2. The type read in OnActive picks the button label, whether the total
 * price shows, and the picker's upper limit. OnUpdate advances the picker each frame, and the
 * picker reports quantity changes through UpdateTotalPriceCallBack. Both buttons share OnClick,
 * which tells them apart by the name of the selected object.
 */
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using PELROZO;

/// <summary>
/// 物品功能类型参数
/// </summary>
public class ItemFunctionParam
{
    /// <summary>
    /// Only 1 and 2 are handled. Any other value opens the panel with no picker, and the function
    /// button sends nothing.
    /// </summary>
    public int Type;
    public GoodsItem Item;

    public ItemFunctionParam(int type, GoodsItem item)
    {
        Type = type;
        this.Item = item;
    }
}

/// <summary>
/// 物品功能类型界面
/// </summary>
public class ItemFunctionUI : BaseUI
{
    private ItemCell mItemCell;             //物品Cell
    private Text mItemName;                 //物品name
    private SetArtText btnFunctionName;     //按钮名称
    private Button mBtnFunction;            //按钮button
    private Button mClose;                  //关闭
    private RectTransform priceRectTransform;//总价格Image
    private Text mTextTotalPrice;           //总价格
    private InputField mNumberTool_TextNum;
    private Transform mNumberTool_BtnLeft;
    private Transform mNumberTool_BtnRight;
    private NumberTool mNumberTool;
    /// <summary>
    /// Copied from the param in OnActive and read again by OnClick to choose the request.
    /// </summary>
    private int type;
    private GoodsItem mItemInfo;
    private ItemPrototype mItemPrototype;

    public ItemFunctionUI() : base(UIType.PopUp, UIMode.NoNeedBack, UICollider.None)
    {
        uiPath = "Prefab/UI/BagUI/ItemFunctionUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        mItemCell = Utilities.GetChild<ItemCell>(mTransform, "ItemCell");
        mItemName = Utilities.GetChild<Text>(mTransform, "Text_Name");
        btnFunctionName = Utilities.GetChild<SetArtText>(mTransform, "Button_Function/ArtTextImg");
        mBtnFunction = Utilities.GetChild<Button>(mTransform, "Button_Function", OnClick);
        mClose = Utilities.GetChild<Button>(mTransform, "BackImage", OnClick);
        priceRectTransform = Utilities.GetChild<RectTransform>(mTransform, "Image_Price");
        mTextTotalPrice = Utilities.GetChild<Text>(mTransform, "Image_Price/Text_Price");
        mNumberTool_TextNum = Utilities.GetChild<InputField>(mTransform, "Image_Num/Text_itemNum");
        mNumberTool_BtnLeft = Utilities.GetChild<Transform>(mTransform, "Image_Num/Button_Sbtract");
        mNumberTool_BtnRight = Utilities.GetChild<Transform>(mTransform, "Image_Num/Button_Add");
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform);
        // If data is missing or of another type, the fields from the previous opening stay in
        // place.
        if (this.data != null && this.data is ItemFunctionParam)
        {
            ItemFunctionParam data = this.data as ItemFunctionParam;
            type = data.Type;
            mItemInfo = data.Item;
            mItemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mItemInfo.TemplateID);
            // No callback is passed, so this cell is not clickable.
            mItemCell.SetData(mItemPrototype, mItemInfo.Amount);
            mItemName.text = Item.GetNameWithColor(mItemPrototype.mPid);
            refreshUI(type);
        }
    }

    protected override void OnUpdate()
    {
        base.OnUpdate();
        // Stays null until refreshUI builds a picker for type 1 or 2.
        if (mNumberTool != null) mNumberTool.Update(Time.deltaTime);
    }

    /// <summary>
    /// 刷新界面
    /// </summary>
    /// <param name="type"></param>
    private void refreshUI(int type)
    {
        // For type 1 the limit is the whole stack. For type 2 it is how many compounds the stack
        // affords, capped by free card slots. Example: Amount 23 and mItemCostnum 10 give 2 by
        // integer division, and one free slot lowers it to 1.
        switch (type)
        {
            case 1:
                btnFunctionName.Keys = Utilities.GetLanguage("meishuzi_112");
                btnFunctionName.UpdateStar();

                priceRectTransform.gameObject.SetActive(true);
                // A new picker is built on every opening.
                mNumberTool = new NumberTool(mNumberTool_TextNum, mNumberTool_BtnLeft, mNumberTool_BtnRight, mItemInfo.Amount, UpdateTotalPriceCallBack, 1L);
                break;
            case 2:
                btnFunctionName.Keys = Utilities.GetLanguage("meishuzi_060");
                btnFunctionName.UpdateStar();

                priceRectTransform.gameObject.SetActive(false);
                int count = (int)(mItemInfo.Amount / mItemPrototype.mItemCostnum);
                int emptyCardBagCount = PlayerSelf.Instance.mMaxCardBag - PlayerSelf.Instance.mCardInfoIdList.Count;
                count = count >= emptyCardBagCount ? emptyCardBagCount : count;
                mNumberTool = new NumberTool(mNumberTool_TextNum, mNumberTool_BtnLeft, mNumberTool_BtnRight, count, UpdateTotalPriceCallBack, 1L);
                break;
            default: break;
        }
    }

    private void OnClick()
    {
        // Both buttons route here, so the selected object's name decides which one was pressed;
        // with no selection the click does nothing.
        GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (go == null)
        {
            return;
        }

        if (go.name == "BackImage")
        {
            Utilities.PlayUICloseEffect(mTransform, () =>
            {
                UIManager.ClosePage(this);
            });
        }
        else if (go.name == "Button_Function")
        {
            // The request is sent before the close effect plays, using the item's template id and
            // the picker value cast to int.
            switch (type)
            {
                case 1:
                    ModuleManager.Instance.GetModule<ItemModule>().ReqUseItemMessage(mItemInfo.TemplateID, (int)mNumberTool.GetValue(), EItemUstType.Sale);
                    break;
                case 2:
                    ModuleManager.Instance.GetModule<ItemModule>().ReqUseItemMessage(mItemInfo.TemplateID, (int)mNumberTool.GetValue(), EItemUstType.Summon);
                    break;
                default:
                    break;
            }

            Utilities.PlayUICloseEffect(mTransform, () =>
            {
                UIManager.ClosePage(this);
            });
        }
    }

    /// <summary>
    /// 计算总共的价格
    /// </summary>
    /// <param name="itemNum">物品格子的物品数量</param>
    /// <returns></returns>
    private void UpdateTotalPriceCallBack(long itemNum)
    {
        // Total = unit price × quantity, e.g. mPrice 15 and 4 items show 60. The text is also
        // updated for type 2, where the price panel is hidden.
        mTextTotalPrice.text = Utilities.GetValueContent(mItemPrototype.mPrice * itemNum);
    }
}
