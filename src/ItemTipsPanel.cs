/*
 * Shows an item tooltip panel, parented at construction under the given transform. OnActive takes
 * a Parma holding the item prototype, the owned goods item and the opening UI type, and fills the
 * cell, name and descriptions from them. It then switches buttons on from the prototype's use
 * types and sell rules and rebuilds the layout. All buttons share one callback that dispatches on
 * the clicked object's name, may open another page, and then hides this panel after the close
 * effect. OnHide switches the action buttons off again so the next showing starts with none
 * visible.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Object = UnityEngine.Object;
using PELROZO;

/// <summary>
/// 物品tips面板
/// </summary>
public class ItemTipsPanel : BasePanel
{
    /// <summary>
    /// Argument bundle that OnActive expects; openUIType decides whether action buttons can appear,
    /// since most of them need TipsOpenByUIType.BagUI.
    /// </summary>
    public class Parma
    {
        public ItemPrototype mData;
        public ProtoMessage.GoodsItem mGoodsItem;
        public TipsOpenByUIType openUIType;

        public Parma(ItemPrototype data, ProtoMessage.GoodsItem goodsItem, TipsOpenByUIType type)
        {
            this.mData = data;
            this.mGoodsItem = goodsItem;
            this.openUIType = type;
        }
    }

	//itemCell       物品cell
	private ItemCell mItemCell;          //物品cell
	private Text mItemName;              //物品名称
	private Text mDes;                   //物品描述
	private Text mDesFuc;                //物品功能描述
	private Text tipText;                //不能删文字

	//按钮组
	private RectTransform btnGroupItem;  //物品按钮组
	private Button sellBtn;              //物品出售按钮
	private Button infoBtn;              //物品详情按钮
	private Button summonBtn;            //召唤卡牌按钮
	private Button useBtn;               //使用物品按钮
	private Button compoundBtn;          //物品合成按钮
    private Button backBtn;              //背景按钮
	private RectTransform myRectTransform;

	/// <summary>
	/// True means no close is in progress. BtnCallBack sets it false while the close effect plays
	/// and back to true in the completion callback.
	/// </summary>
	private bool mIsHide = true;
	private ItemPrototype mItemPrototype;
	private ProtoMessage.GoodsItem mGoodsItem;
    private TipsOpenByUIType uiType;


	/// <summary>
	/// 构造函数
	/// </summary>
	/// <param name="parentTransform"></param>
	public ItemTipsPanel( Transform parentTransform )
		: base( "BagUI/ItemTipsUI" )
	{
		// Awake runs only when the base class produced a gameObject; otherwise the child
		// references set in OnAwake stay null.
		if( null != gameObject )
		{
			gameObject.transform.SetParent( parentTransform );
			this.Awake( gameObject,null,null );
		}
	}

	protected override void OnAwake( object data = null )
	{
		mItemCell           = Utilities.GetChild<ItemCell>(mTransform,"ItemCell",null);
		mItemName           = Utilities.GetChild<Text>(mTransform,"Text_name",null);
		mDes                = Utilities.GetChild<Text>(mTransform,"Text_title",null);
		mDesFuc             = Utilities.GetChild<Text>(mTransform,"Text_miaoshu",null);
		tipText				= Utilities.GetChild<Text>(mTransform,"Text_sale",null);

		btnGroupItem        = Utilities.GetChild<RectTransform>(mTransform,"ButtonGoup_Item",null);
		sellBtn             = Utilities.GetChild<Button>(mTransform,"ButtonGoup_Item/Button_Sell",BtnCallBack);
		infoBtn             = Utilities.GetChild<Button>(mTransform,"ButtonGoup_Item/Button_Info",BtnCallBack);
		summonBtn           = Utilities.GetChild<Button>(mTransform,"ButtonGoup_Item/Button_Summon",BtnCallBack);
		useBtn              = Utilities.GetChild<Button>(mTransform,"ButtonGoup_Item/Button_Summon",BtnCallBack);
		compoundBtn         = Utilities.GetChild<Button>(mTransform,"ButtonGoup_Item/Button_Compound", BtnCallBack);
        backBtn = Utilities.GetChild<Button>(mTransform, "BackImage",BtnCallBack);

		// Used by UpdatePanel to force an immediate layout rebuild.
		myRectTransform = Utilities.GetComponent<RectTransform>(mTransform.gameObject);
	}

	protected override void OnActive(object data = null)
	{
		base.OnActive(null);
		Utilities.PlayUIOpenEffect(mTransform, null);

		// data must be a Parma: another type throws InvalidCastException on the cast, and null
		// throws on the next line.
		Parma parma  = ( Parma )data;
		mItemPrototype = parma.mData;
		this.mGoodsItem = parma.mGoodsItem;
        this.uiType = parma.openUIType;

		UpdatePanel(mGoodsItem);
	}

	protected override void OnHide()
	{
		base.OnHide();

		hideAllButton();
	}

	//刷新数据
	void UpdatePanel(ProtoMessage.GoodsItem goodsItem)
	{
		// The cell is always given TipsOpenByUIType.Reward, whatever UI opened the tips.
		mItemCell.SetData(mItemPrototype, 0, goodsItem.Id, null, TipsOpenByUIType.Reward);
		mItemName.text = Item.GetNameWithColor(mItemPrototype.mPid);
		mDes.text      = Utilities.GetLanguage(mItemPrototype.mDesc);
		mDesFuc.text   = Utilities.GetLanguage(mItemPrototype.mFunctiondesc);

		updateBtnGroup();
		// Rebuilds the layout now so the panel size matches the new texts and button visibility in
		// this same frame.
		LayoutRebuilder.ForceRebuildLayoutImmediate(myRectTransform);
	}

	#region 根据配置表来控制按钮组图标

	//跟新按钮组
	private void updateBtnGroup()
	{
		// Each mUseType entry is matched against ItemFunctionEnum, and buttons are only ever
		// switched on here; the reset comes from hideAllButton in OnHide. Unknown values are
		// logged and skipped.
		List<int> itemFunctionList = mItemPrototype.mUseType;

		int num = itemFunctionList.Count;
		for (int i = 0; i < num; i++)
		{
			int mType = itemFunctionList[i];
			switch (mType)
			{
				case (int)ItemFunctionEnum.SummonCard:
					if (uiType == TipsOpenByUIType.BagUI)
					{
						// For example, with mItemCostnum 10 an amount of 9 keeps summon hidden and
						// an amount of 10 shows it.
						if (mGoodsItem.Amount >= mItemPrototype.mItemCostnum)
							summonBtn.gameObject.SetActive(true);
					}

					break;
				case (int)ItemFunctionEnum.UseItem:
					break;
				case (int)ItemFunctionEnum.Smelting:
					//熔炼
					if (uiType == TipsOpenByUIType.BagUI)
					{
						useBtn.gameObject.SetActive(true);
					}

					break;
				case (int)ItemFunctionEnum.OpenDetailsInfo:
					//开启详情界面
					if (uiType == TipsOpenByUIType.BagUI)
					{
						infoBtn.gameObject.SetActive(false);
					}

					break;
				case (int)ItemFunctionEnum.OpenWelfare:
					//开启礼包界面
					break;
				case (int)ItemFunctionEnum.CanBeSold:
					// 直接出售
					break;
				case (int)ItemFunctionEnum.Compound:
					//合成的按钮
					break;
				default:
					GameDebug.LogError("配置功能类型出错 ，出错的类型为：" + mType);
					break;
			}
		}

		checkIsCanSell();
	}

	//判断是否可以出售物品
	private void checkIsCanSell()
	{
		// Outside the bag, both the sell button and the tip text are hidden. In the bag, an item
		// is sellable when mPrice > 0, and the tip shows exactly when selling does not. For
		// example, price 0 on an ordinary item hides sell and shows the tip. A CardByAmount item
		// with amount at least mItemCostnum hides both.
		if (uiType == TipsOpenByUIType.BagUI)
		{
			bool isCanSell = mItemPrototype.mPrice > 0;
			if (mItemPrototype.mType != (int)ItemTypeEnum.CardByAmount)
			{
				sellBtn.gameObject.SetActive(isCanSell);
				tipText.gameObject.SetActive(!isCanSell);
			}
			else
			{
				if (mGoodsItem.Amount < mItemPrototype.mItemCostnum)
				{
					sellBtn.gameObject.SetActive(isCanSell);
					tipText.gameObject.SetActive(!isCanSell);
				}
				else
				{
                    sellBtn.gameObject.SetActive(false);
                    tipText.gameObject.SetActive(false);
				}
			}
               
		}
		else
		{
			sellBtn.gameObject.SetActive(false);
			tipText.gameObject.SetActive(false);
		}
	}

	//隐藏所有按钮
	private void hideAllButton()
	{
		// tipText is not reset here because checkIsCanSell sets it on every update.
		sellBtn.gameObject.SetActive(false);
		infoBtn.gameObject.SetActive(false);
		summonBtn.gameObject.SetActive(false);
		useBtn.gameObject.SetActive(false);
		compoundBtn.gameObject.SetActive(false);
	}
	#endregion

	#region 按钮默认回调
    void BtnCallBack() {
	    // The pressed button is identified by the EventSystem's selected object, so the case
	    // labels must match the child object names.
	    GameObject go = EventSystem.current.currentSelectedGameObject;
	    if (null == go) return;
        // Ignores clicks while the close effect from an earlier click is still running.
        if (!mIsHide) return;

	    switch (go.name) {
	        case ("Button_Sell"):      //出售
	            // ItemFunctionUI is opened with first argument 1 for selling and 2 for summoning,
	            // plus the owned goods item.
	            ItemFunctionParam itemFunctionParam = new ItemFunctionParam(1,mGoodsItem);
	            UIManager.ShowPage<ItemFunctionUI>(itemFunctionParam);
	            break;
	        case ("Button_Info"):    //详情

	            //打开卡牌面板
	            CardUpgradePrototype carPrototype = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(mItemPrototype.mDetailsId);
	            PlayerCard playerCard = new PlayerCard(carPrototype);
	            UIManager.ShowPage<CardOperationUI>(new CardOperationData() { playerCard = playerCard, IsIllustrated = false });
	            break;
	        case ("Button_Summon"):    //召唤
	            //打开碎片合成的界面
	            ItemFunctionParam itemFunctionParam2 = new ItemFunctionParam(2,mGoodsItem);
	            UIManager.ShowPage<ItemFunctionUI>(itemFunctionParam2);
	            break;
	        case ("Button_Use"):        //使用

	            break;
	        case ("Button_Compound"):    //合成

	            break;
            case ("BackImage"):

	            break;
	    }
        // Every click that passes the guards closes the panel, including the background and names
        // with no case. Hide runs when the effect completes, and only then is mIsHide restored.
        mIsHide = false;
        Utilities.PlayUICloseEffect(mTransform, delegate {
            Hide();
            mIsHide = true;
       });
    }
	#endregion

}
