/*
 * Shows a pop-up list of reward items whose source depends on the DropUIParam passed when the page
 * becomes active. initUI sets the art title from the reward type and calls one loader for that
 * type. Each loader fills its own source list (profitInfo, itemList or rewardList), removes every
 * row callback from the shared scroll, attaches its own callback, sets totalCount and refills. For
 * Drop, the list arrives later: a sync request is sent, and the SYNC_PROFIT_INFO handler,
 * registered in OnActive and removed in OnHide, loads the module's hook profit. The Get button
 * closes the page, and for Drop it also claims the hook profit.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using ProtoMessage;
using System;

public class MTHookDropUI : BaseUI
{
    private Button getBtn;
    private SetArtText setArtText;
    private LoopVerticalScrollRect scrollRect;
    private Canvas panelCanvas;

    /// <summary>
    /// Private copy of the hook profit rewards, rebuilt on each sync; OnRefreshItemDataByHookProfit
    /// reads its RewardList by row index.
    /// </summary>
    private ONHookProfit profitInfo;

    /// <summary>
    /// Kept after initUI so onClickGetBtn can tell whether closing should also send ReqHookProfit.
    /// </summary>
    private ERewardUIType type;
    private int pointId;
    private int towerId;

    private const string itemPrefabPath = "BagUI/ItemCell";

    /// <summary>
    /// Backs OnRefreshItemDataByTeasure for both treasure types; initByTeasure replaces the list,
    /// while initByTowerTeasure clears and refills it in place.
    /// </summary>
    private Google.Protobuf.Collections.RepeatedField<GoodsItem> itemList = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
    /// <summary>
    /// Holds a reference to the caller's ItemList for Summon, Gift and Riddle, so cells read
    /// whatever that list holds when they refresh.
    /// </summary>
    private Google.Protobuf.Collections.RepeatedField<GoodsItem> rewardList;

    public MTHookDropUI() : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/MainTranscript/MTHookDropUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        panelCanvas = Utilities.GetComponent<Canvas>(mGameObject);
        getBtn = Utilities.GetChild<Button>(mTransform, "MTHookDropUI/GetBtn");
        getBtn.onClick.AddListener(onClickGetBtn);
        scrollRect = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "MTHookDropUI/DropGroup/Scroll");
        setArtText = Utilities.GetChild<SetArtText>(mTransform, "MTHookDropUI/TitleNameImage");
    }

    protected override void OnActive()
    {
        base.OnActive();
        // Paired with RemoveNotification in OnHide, so profit syncs only refresh this page while
        // it is shown.
        MessageController.Instance.AddNotification("SYNC_PROFIT_INFO", onSyncProfitInfo, false);
        Utilities.PlayUIOpenEffect(mTransform, null);
        // When data is missing or of another type, initUI is skipped and the scroll keeps whatever
        // the last showing left in it.
        if (data != null && data is DropUIParam)
        {
            initUI((DropUIParam)data);
        }
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("SYNC_PROFIT_INFO", onSyncProfitInfo);
    }

    private void onSyncProfitInfo(Notification notify)
    {
        // Ignores the notification payload and reads the module's current HookProfitInfo, so the
        // module must already hold the synced data when this fires.
        initByHookProfit(ModuleManager.Instance.GetModule<MainTranscriptModule>().HookProfitInfo.RewardList);
    }

    /// <summary>
    /// 基于不同的需求需要初始化此UI
    /// </summary>
    private void initUI(DropUIParam param)
    {
        // Drop only requests a sync here and its list appears when SYNC_PROFIT_INFO arrives; the
        // treasure types look up tables by param.Id, and Summon, Gift and Riddle render
        // param.ItemList. MainTreasure, TowerTreasure and Riddle share the meishuzi_025 title. An
        // unknown type logs an error and leaves the title and list unchanged.
        type = param.Type;
        switch (type)
        {
            case ERewardUIType.Drop:
                setArtText.Keys = Utilities.GetLanguage("meishuzi_121");
                setArtText.UpdateStar();
                ModuleManager.Instance.GetModule<MainTranscriptModule>().ReqSyncHookProfit();
                break;
            case ERewardUIType.MainTreasure:
                pointId = param.Id;
                setArtText.Keys = Utilities.GetLanguage("meishuzi_025");
                setArtText.UpdateStar();
                initByTeasure();
                break;
            case ERewardUIType.TowerTreasure:
                towerId = param.Id;
                setArtText.Keys = Utilities.GetLanguage("meishuzi_025");
                setArtText.UpdateStar();
                initByTowerTeasure();
                break;
            case ERewardUIType.Summon:
                setArtText.Keys = Utilities.GetLanguage("meishuzi_029");
                setArtText.UpdateStar();
                initBySummon(param.ItemList);
                break;
            case ERewardUIType.Gift:
                setArtText.Keys = Utilities.GetLanguage("meishuzi_074");
                setArtText.UpdateStar();
                initByGift(param.ItemList);
                break;
            case ERewardUIType.Riddle:
                setArtText.Keys = Utilities.GetLanguage("meishuzi_025");
                setArtText.UpdateStar();
                initByRiddle(param.ItemList);
                break;
            default:
                GameDebug.LogError("错误的奖励类型：  " + type);
                break;
        }
    }

    /// <summary>
    /// 挂机收益
    /// </summary>
    /// <param name="list"></param>
    private void initByHookProfit(Google.Protobuf.Collections.RepeatedField<GoodsItem> list)
    {
        // Copies the entries into a new ONHookProfit, so the row indices stay tied to this
        // snapshot even if the module's list changes before cells refresh.
        profitInfo = new ONHookProfit();
        profitInfo.RewardList.AddRange(list);
        int listCount = profitInfo.RewardList.Count;
        // With zero rewards nothing is touched, so rows from an earlier showing stay visible; only
        // initByRiddle clears the scroll on empty.
        if (listCount > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            // Strips every loader's callback before adding this one. Otherwise a handler left from
            // an earlier reward type would also run and index into a different list.
            removeRefreshFuncs();
            scrollRect.refreshItemDataFunc += OnRefreshItemDataByHookProfit;
            //当列表数据的数量发生改变时，应主动设置此属性
            scrollRect.totalCount = listCount;
            //强制刷新当前显示的列表
            scrollRect.RefillCells();
        }
    }

    /// <summary>
    /// Removing a delegate that is not subscribed is a no-op in C#, so every loader can call this
    /// whatever type was shown before.
    /// </summary>
    private void removeRefreshFuncs()
    {
        scrollRect.refreshItemDataFunc -= OnRefreshItemDataByHookProfit;
        scrollRect.refreshItemDataFunc -= OnRefreshItemDataByTeasure;
        scrollRect.refreshItemDataFunc -= OnRefreshItemDataByCard;
        scrollRect.refreshItemDataFunc -= OnRefreshItemDataByGift;
        scrollRect.refreshItemDataFunc -= OnRefreshItemDataByRiddle;
    }

    /// <summary>
    /// Called by the scroll for each visible row, with index in 0..totalCount-1. It fills the
    /// ItemCell with the template id and amount and gives it no click callback, so tapping a row
    /// opens nothing from here.
    /// </summary>
    private void OnRefreshItemDataByHookProfit(Transform item, int index)
    {
        if (item != null)
        {
            int itemTempId = profitInfo.RewardList[index].TemplateID;
            ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (cell == null) return;

            ItemPrototype tempPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemTempId);
            cell.SetData(itemTempId, profitInfo.RewardList[index].Amount, 0, null, TipsOpenByUIType.Reward);
            cell.Selected(false);
        }
    }

    /// <summary>
    /// 主线宝藏
    /// </summary>
    private void initByTeasure()
    {
        // A stage that was already cleared shows its automatic drop group; otherwise it shows the
        // first-clear group.
        bool isAgainClear = ModuleManager.Instance.GetModule<MainTranscriptModule>().JudgeIsAgainClear(pointId);
        FubenInfoPrototype fb = PrototypeManager.GetInstance().GetPrototype<FubenInfoPrototype>(pointId);
        int dorpGroutId = isAgainClear ? fb.mAutomaticDropId : fb.mFirstDropId;
        // Replaces itemList with a fresh list; an empty group leaves the previous rows on screen.
        itemList = getTerasureDropList(dorpGroutId);
        int listCount = itemList.Count;
        if (listCount > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            removeRefreshFuncs();
            scrollRect.refreshItemDataFunc += OnRefreshItemDataByTeasure;
            //当列表数据的数量发生改变时，应主动设置此属性
            scrollRect.totalCount = listCount;
            //强制刷新当前显示的列表
            scrollRect.RefillCells();
        }
    }

    private void OnRefreshItemDataByTeasure(Transform item, int index)
    {
        if (item != null)
        {
            int itemTempId = itemList[index].TemplateID;
            ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (cell == null) return;

            ItemPrototype tempPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemTempId);
            cell.SetData(itemTempId, itemList[index].Amount, 0, null, TipsOpenByUIType.Reward);
            cell.Selected(false);
        }
    }

    /// <summary>
    /// 塔宝藏
    /// </summary>
    private void initByTowerTeasure()
    {
        // Cleared first so a reopened tower page does not append to the last list.
        itemList.Clear();
        TowerInfoPrototype prototype = PrototypeManager.GetInstance().GetPrototype<TowerInfoPrototype>(towerId);

        // mDropId and mDropNum are paired by index, so mDropNum must have at least as many entries
        // as mDropId.
        int teasureCount = prototype.mDropId.Count;
        for (int i = 0; i < teasureCount; i++)
        {
            GoodsItem gItem = new GoodsItem();
            gItem.TemplateID = prototype.mDropId[i];
            gItem.Amount = prototype.mDropNum[i];
            itemList.Add(gItem);
        }

        int listCount = itemList.Count;
        if (listCount > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            removeRefreshFuncs();
            // Reuses the main-treasure row callback because both treasure loaders fill itemList.
            scrollRect.refreshItemDataFunc += OnRefreshItemDataByTeasure;
            //当列表数据的数量发生改变时，应主动设置此属性
            scrollRect.totalCount = listCount;
            //强制刷新当前显示的列表
            scrollRect.RefillCells();
        }
    }

    /// <summary>
    /// 根据配表，得到宝藏列表
    /// </summary>
    private Google.Protobuf.Collections.RepeatedField<GoodsItem> getTerasureDropList(int dorpGroutId)
    {
        // Scans the whole drop table and keeps every row whose mGroupId matches, in table order.
        // For example, if two rows have group 7, calling with 7 yields two GoodsItems with their
        // template ids and amounts.
        Google.Protobuf.Collections.RepeatedField<GoodsItem> list = new Google.Protobuf.Collections.RepeatedField<GoodsItem>();
        List<PrototypeData> dropList = PrototypeManager.GetInstance().GetDataListByType<DropPrototype>();
        int count = dropList.Count;
        for (int i = 0; i < count; i++)
        {
            DropPrototype pro = dropList[i] as DropPrototype;
            if (pro.mGroupId == dorpGroutId)
            {
                GoodsItem gItem = new GoodsItem();
                gItem.TemplateID = pro.mTemplateId;
                gItem.Amount = pro.mNum;
                list.Add(gItem);
            }
        }
        return list;
    }

    /// <summary>
    /// 召唤的英雄卡牌
    /// </summary>
    /// <param name="list"></param>
    private void initBySummon(Google.Protobuf.Collections.RepeatedField<GoodsItem> list)
    {
        int listCount = list.Count;
        // Assigned before the count check, so rewardList changes even when the list is empty and
        // the old rows stay.
        rewardList = list;
        if (listCount > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            removeRefreshFuncs();
            scrollRect.refreshItemDataFunc += OnRefreshItemDataByCard;
            //当列表数据的数量发生改变时，应主动设置此属性
            scrollRect.totalCount = listCount;
            //强制刷新当前显示的列表
            scrollRect.RefillCells();
        }
    }

    /// <summary>
    /// Summon rows treat TemplateID as a CardUpgradePrototype id and follow its mCardGroup to a
    /// CardPrototype. The row is drawn through a HeroCell from a new PlayerCard, so Amount is not
    /// shown, and a row without a HeroCell is skipped.
    /// </summary>
    private void OnRefreshItemDataByCard(Transform item, int index)
    {
        if (item != null)
        {
            int itemTempId = rewardList[index].TemplateID;
            HeroCell cell = Utilities.GetComponent<HeroCell>(item.gameObject);
            if (cell == null) return;

            CardUpgradePrototype upgradePro = PrototypeManager.GetInstance().GetPrototype<CardUpgradePrototype>(itemTempId);
            CardPrototype cardPro = PrototypeManager.GetInstance().GetPrototype<CardPrototype>(upgradePro.mCardGroup);
            PlayerCard playerCard = new PlayerCard(cardPro);
            cell.SetData(playerCard);
        }
    }

    /// <summary>
    /// 礼包的奖励
    /// </summary>
    private void initByGift(Google.Protobuf.Collections.RepeatedField<GoodsItem> list)
    {
        int listCount = list.Count;
        rewardList = list;
        if (listCount > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            removeRefreshFuncs();
            scrollRect.refreshItemDataFunc += OnRefreshItemDataByGift;
            //当列表数据的数量发生改变时，应主动设置此属性
            scrollRect.totalCount = listCount;
            //强制刷新当前显示的列表
            scrollRect.RefillCells();
        }
    }

    /// <summary>
    /// Same rendering as the riddle and treasure rows: the template id and amount come from
    /// rewardList, and the cell has no click callback.
    /// </summary>
    private void OnRefreshItemDataByGift(Transform item, int index)
    {
        if (item != null)
        {
            int itemTempId = rewardList[index].TemplateID;
            ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (cell == null) return;

            ItemPrototype tempPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemTempId);
            cell.SetData(itemTempId, rewardList[index].Amount, 0, null, TipsOpenByUIType.Reward);
            cell.Selected(false);
        }
    }

    /// <summary>
    /// 谜题得物品
    /// </summary>
    private void initByRiddle(Google.Protobuf.Collections.RepeatedField<GoodsItem> list)
    {
        int listCount = list.Count;
        rewardList = list;
        if (listCount > 0)
        {
            scrollRect.ClearCells();
            scrollRect.prefabName = "Prefab/UI/BagUI/ItemCell";
            removeRefreshFuncs();
            scrollRect.refreshItemDataFunc += OnRefreshItemDataByRiddle;
            //当列表数据的数量发生改变时，应主动设置此属性
            scrollRect.totalCount = listCount;
            //强制刷新当前显示的列表
            scrollRect.RefillCells();
        }
        else
        {
            // Unlike the other loaders, an empty riddle list resets the count and clears the
            // cells, so no stale rows remain.
            scrollRect.totalCount = 0;
            scrollRect.ClearCells();
        }
    }

    private void OnRefreshItemDataByRiddle(Transform item, int index)
    {
        if (item != null)
        {
            int itemTempId = rewardList[index].TemplateID;
            ItemCell cell = Utilities.GetComponent<ItemCell>(item.gameObject);
            if (cell == null) return;

            ItemPrototype tempPro = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemTempId);
            cell.SetData(itemTempId, rewardList[index].Amount, 0, null, TipsOpenByUIType.Reward);
            cell.Selected(false);
        }
    }

    private void onClickGetBtn()
    {
        // The work runs in the close effect's completion callback. The page closes first, then a
        // teaching notification is sent when a teaching id is set. For Drop, ReqHookProfit(2) is
        // sent last.
        Utilities.PlayUICloseEffect(mTransform, () =>
        {
            UIManager.ClosePage(this);
            if (PlayerSelf.Instance.mTeachingID != 0)
            {
                MessageController.Instance.SendNotification("TEACHING_START", false);
            }
            if (type == ERewardUIType.Drop)
            {
                ModuleManager.Instance.GetModule<MainTranscriptModule>().ReqHookProfit(2);
            }
        });
    }
}
