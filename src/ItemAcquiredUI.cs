/*
 * Defines the data handed to the acquired pop-ups, and a pop-up that lists acquired goods or cards
 * in a recycling vertical scroll list. ItemAcquireUIParam carries a Type flag and both lists, and
 * each list starts empty. When the page becomes active, it plays an open effect, counts cards per
 * Pid, and fills the scroll rect. Type 0 gets goods cells; any other Type gets one card cell per
 * distinct Pid. The scroll rect calls the refresh handler for each cell it shows. The close button
 * plays a close effect and closes this page only after that effect ends.
 */
using System;
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using PELROZO;

/// <summary>
/// Any Type other than 0 is handled as cards.
/// </summary>
public class ItemAcquireUIParam
{
    /// <summary>
    /// 0:道具  1:卡片
    /// </summary>
    public int Type = 0; 
    /// <summary>
    /// Both lists start empty, so a caller may fill only the one it needs without the counting
    /// failing.
    /// </summary>
    public Google.Protobuf.Collections.RepeatedField<GoodsItem> GoodsItemList = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
    public Google.Protobuf.Collections.RepeatedField<CardInfo> CardInfoList = new Google.Protobuf.Collections.RepeatedField<CardInfo>();
}

public class ItemAcquiredUI : BaseUI 
{
    Button closeBtn;

    Google.Protobuf.Collections.RepeatedField<GoodsItem> goodsList;
    Google.Protobuf.Collections.RepeatedField<CardInfo> cardList;
    LoopVerticalScrollRect scrollRect;
    /// <summary>
    /// Card count per Pid, rebuilt on every activation; the position of a Pid among its keys is the
    /// row that shows that card.
    /// </summary>
    Dictionary<int, int> cardInfoDic = new Dictionary<int, int>();
    public ItemAcquiredUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/BagUI/ItemAcquiredUI";
        SetUseBlurBg();
    }
    protected override void OnAwake()
    {
        base.OnAwake();
        closeBtn = Utilities.GetChild<Button>(mTransform, "ItemAcquiredUI/GetBtn");
        // The listener is added once in OnAwake, so it is not added again on repeated activations.
        closeBtn.onClick.AddListener(onClickCloseBtn);
        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "ItemAcquiredUI/DropGroup/Scroll");
    }
    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(this.mTransform);
        // Activating with no data or other data leaves the list as it was last filled.
        if (data != null && data is ItemAcquireUIParam)
        {
            initUI((ItemAcquireUIParam)data);
        }
    }
    protected override void OnHide()
    {
        base.OnHide();
    }
    private void initUI(ItemAcquireUIParam param)
    {
        goodsList = param.GoodsItemList;
        cardList = param.CardInfoList;
        parseCardList();
        if (param.Type == 0)
        {
            initItemList();
        }
        else//卡片
        {
            initCardItemList(); 
        }
    }

    /// <summary>
    /// 解析卡片集 key为卡片PID value为该PID的卡片数量
    /// </summary>
    private void parseCardList()
    {
        cardInfoDic.Clear();
        // Counts copies per Pid; for example, Pids 3, 3, 9 give {3: 2, 9: 1}, so two rows are
        // shown.
        for (int i = cardList.Count, j = 0; j < i; j++)
        {
            if (!cardInfoDic.ContainsKey(cardList[j].Pid))
            {
                cardInfoDic.Add(cardList[j].Pid, 1);
            }
            else
            {
                cardInfoDic[cardList[j].Pid]++;
            }
        }
    }

    /// <summary>
    /// 根据index来获取 具体的卡片信息
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private CardInfo getCardInfo(int index)
    {
        // Each call copies the keys into a new list, takes the Pid at the row's position, and
        // returns the first card with that Pid, or a new empty CardInfo when none matches.
        List<int> pids = new List<int>(cardInfoDic.Keys);
        int cardPid = pids[index];
        CardInfo cardInfo = new CardInfo();
        for (int i = cardList.Count, j = 0; j < i; j++)
        {
            if (cardList[j].Pid == cardPid)
            {
                cardInfo = cardList[j];
                break;
            }
        }
        return cardInfo;
    }

    private void initItemList()
    {
        int _count = goodsList.Count;
        // An empty goods list returns without clearing or refilling the scroll rect.
        if (_count > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/AcquireItemCell";
            // Removing before adding keeps a single subscription across activations.
            scrollRect.refreshItemDataFunc -= OnRefreshItemData;
            scrollRect.refreshItemDataFunc += OnRefreshItemData;
            scrollRect.totalCount = _count;
            scrollRect.RefillCells(0);
        }
    }
    void OnRefreshItemData(Transform item, int index)
    {

        if (item != null)
        {
            // index runs from 0 to goodsList.Count - 1, as set in totalCount.
            int pid = goodsList[index].TemplateID;
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (itemCell == null)
                return;
            ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid,true);
            itemCell.SetData(pid, goodsList[index].Amount, 0, null, TipsOpenByUIType.Reward);
            itemCell.Selected(false);
        }
    }

    private void initCardItemList()
    {
        int _count = cardInfoDic.Count;
        if (_count > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/AcquireHeroCell";
            // Both handlers are removed so that, after a goods showing, only the card handler
            // runs.
            scrollRect.refreshItemDataFunc -= OnRefreshItemData;
            scrollRect.refreshItemDataFunc -= OnRefreshCardItemData;
            scrollRect.refreshItemDataFunc += OnRefreshCardItemData;
            scrollRect.totalCount = _count;
            scrollRect.RefillCells(0);
        }
    }
    void OnRefreshCardItemData(Transform item, int index)
    {

        if (item != null)
        {
            // The card cell's first child holds the HeroCell and its second child holds the
            // "Text_count" label.
            HeroCell heroItem = Utilities.GetComponent<HeroCell>(item.GetChild(0).gameObject);
            if (heroItem == null)
                return;
            // With duplicates, the first matching card supplies the shown data, and the label
            // shows how many share its Pid.
            CardInfo info = getCardInfo(index);
            CardUpgradePrototype hero = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(info.Pid,true);
            PlayerCard heroData = new PlayerCard(hero);
            heroData.SetCardInfo(info);
            heroItem.SetData(heroData,true);
            Text numTxt = item.GetChild(1).Find("Text_count").GetComponent<Text>();
            numTxt.text = cardInfoDic[info.Pid].ToString();
        }
    }

    private void onClickCloseBtn()
    {
        // The page is closed inside the callback, so it stays open until the close effect ends.
        Utilities.PlayUICloseEffect(this.mTransform, () =>
        {
            UIManager.ClosePage(this);
        });
    }
}
