/*
 * Shows a pop-up listing what the player just received, either goods items or cards, in a
 * recycling vertical scroll list. When the page becomes active with an ItemAcquireUIParam, initUI
 * stores both lists and counts cards per Pid into cardInfoDic. It then fills the scroll rect with
 * goods cells when Type is 0, and otherwise with one card cell per distinct Pid. The scroll rect
 * calls OnRefreshItemData or OnRefreshCardItemData for each cell it shows, so those handlers
 * depend on the fields set by initUI. The get button closes the page.
 */
using ProtoMessage;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using PELROZO;

public class CardAcquiredUI : BaseUI 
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
    public CardAcquiredUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/BagUI/CardAcquireUI";
        SetUseBlurBg();
    }
    protected override void OnAwake()
    {
        base.OnAwake();
        closeBtn = Utilities.GetChild<Button>(mTransform, "CardAcquireUI/GetBtn",onClickCloseBtn);
        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "CardAcquireUI/DropGroup/Scroll");
    }
    protected override void OnActive()
    {
        base.OnActive();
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
        // Cards are counted for both types, so CardInfoList must not be null even when only goods
        // are shown.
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
    private void initItemList()
    {
        int _count = goodsList.Count;
        // An empty goods list returns without clearing or refilling the scroll rect.
        if (_count > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/AcquireItemCell";
            // Removing before adding keeps a single subscription when the page is activated again.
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
            // index runs from 0 to totalCount - 1, and totalCount was set to goodsList.Count.
            int pid = goodsList[index].TemplateID;
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (itemCell == null)
                return;
            ItemPrototype proto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(pid,true);
            itemCell.SetData(pid, goodsList[index].Amount, 0, null, TipsOpenByUIType.Reward);
            itemCell.Selected(false);
        }
    }
    /// <summary>
    /// 解析卡片集 key为卡片PID value为该PID的卡片数量
    /// </summary>
    private void parseCardList()
    {
        cardInfoDic.Clear();
        // Counts copies per Pid; for example, Pids 5, 7, 5 give {5: 2, 7: 1}, so the list shows
        // two rows.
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

    private void initCardItemList()
    {
        int _count = cardInfoDic.Count;
        if (_count > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/AcquireHeroCell";
            // Both handlers are removed so that, after an earlier goods showing, only the card
            // handler runs.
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
            // For a Pid that appears several times, the first matching CardInfo supplies the shown
            // card, while the label shows the count.
            CardInfo info = getCardInfo(index);
            CardUpgradePrototype hero = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(info.Pid,true);
            PlayerCard heroData = new PlayerCard(hero);
            heroData.SetCardInfo(info);
            heroItem.SetData(heroData,true);
            Text numTxt = item.GetChild(1).Find("Text_count").GetComponent<Text>();
            numTxt.text = cardInfoDic[info.Pid].ToString();
        }
    }

    /// <summary>
    /// 根据index来获取 具体的卡片信息
    /// </summary>
    /// <param name="index"></param>
    /// <returns></returns>
    private CardInfo getCardInfo(int index)
    {
        // Each call copies the keys into a new list and picks the key at the row's position, then
        // scans cardList for the first card with that Pid.
        List<int> pids = new List<int>(cardInfoDic.Keys);
        int cardPid = pids[index];
        // A new empty CardInfo is only returned when no card in cardList has the Pid.
        CardInfo item = new CardInfo();
        for (int i = cardList.Count, j = 0; j < i; j++)
        {
            if (cardList[j].Pid == cardPid)
            {
                item = cardList[j];
                break;
            }
        }
        return item;
    }

    private void onClickCloseBtn()
    {
        UIManager.ClosePage<CardAcquiredUI>();
    }
}
