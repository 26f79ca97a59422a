/*
 * A pop-up showing one item reward. MarketResultUIParam decides whether Id names a shop prototype,
 * in which case the item and count come from that shop row, or an item prototype with an explicit
 * Count. OnActive dispatches on Type to fill the single ItemCell. Tapping the item opens the
 * equipment or item tips panel on the panelNode canvas, and GetBtn closes the page.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

public enum MarketResultType
{
    Market,
    Common,
}

public class MarketResultUIParam
{
    public MarketResultType Type;
    public int Id;
    public int Count;
    /// <summary>
    /// Count defaults to 0, so a Common param built without a count shows zero.
    /// </summary>
    public MarketResultUIParam(MarketResultType type, int id, int count = 0)
    {
        Type = type;
        Id = id;
        Count = count;
    }
}

public class MarketResultUI : BaseUI
{
    private Button backBtn;
    private Canvas mPanelCanvas;
    private ItemTipsPanel itemTipsPanel;
    private EquipTipsPanel equipTipsPanel;
    private ItemCell item;

    public MarketResultUI():base(UIType.PopUp,UIMode.DoNothing,UICollider.None)
    {
        uiPath = "Prefab/UI/ShopUI/MarketResultUI";
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        backBtn = Utilities.GetChild<Button>(mTransform, "GetBtn");
        backBtn.onClick.AddListener(onClickBackBtn);
        mPanelCanvas = Utilities.GetChild<Canvas>(mTransform, "panelNode");
        item = Utilities.GetChild<ItemCell>(mTransform, "ItemCell");
        // Both tips panels are built once under panelNode and stay hidden until the item is
        // tapped.
        itemTipsPanel = new ItemTipsPanel(mPanelCanvas.transform);
        itemTipsPanel.Hide();
        equipTipsPanel = new EquipTipsPanel(mPanelCanvas.transform);
        equipTipsPanel.Hide();
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Any other payload leaves the item cell as it was last set.
        if (this.data!=null && this.data is MarketResultUIParam)
        {
            MarketResultUIParam data = this.data as MarketResultUIParam;
            switch (data.Type)
            {
                case MarketResultType.Market:
                    setData(data.Id);
                    break;
                case MarketResultType.Common:
                    commonSetData(data);
                    break;
            }
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
    }

    private void setData(int id)
    {
        ShopPropPrototype shop=PrototypeManager.GetInstance().GetPrototype<ShopPropPrototype>(id);
        ItemPrototype item=PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(shop.mItemId);
        // Passes 0 as the cell id because a result has no shop No.
        this.item.SetData(item.mPid,shop.mItemCount,0,itemClickCallBack,TipsOpenByUIType.Reward);
    }

    private void commonSetData(MarketResultUIParam param)
    {
        ItemPrototype item = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(param.Id);
        this.item.SetData(item.mPid,param.Count,0,itemClickCallBack,TipsOpenByUIType.Reward);
    }

    private void itemClickCallBack(ItemCell cell, ItemPrototype data, long itemID)
    {
        if (data != null && cell != null)
        {
            ProtoMessage.GoodsItem itemsData = new ProtoMessage.GoodsItem();
            itemsData.Id = data.mPid;
            // Type 3 opens the equipment tips and every other type opens the item tips. Both get a
            // GoodsItem that carries only the prototype id.
            if (data.mType == 3)
            {
                equipTipsPanel.Active(new EquipTipsPanel.Parma(data, itemsData, TipsOpenByUIType.Shop));
            }
            else
            {
                itemTipsPanel.Active(new ItemTipsPanel.Parma(data, itemsData, TipsOpenByUIType.Shop));
            }
        }
    }

    private void onClickBackBtn(){
		UIManager.ClosePage(this);
	}
}
