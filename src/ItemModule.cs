/*
 * Holds the client's inventory. mQuickSelectItemDic maps each owned template id to its GoodsItem;
 * it is filled at login and patched by sync messages. On load, every item prototype is pre-sorted
 * by mOrder into per-type id lists. SortBag walks those ordered lists and fills mFinalItemBag, but
 * only for the Equip, Debris and Other tabs, keeping items whose prototype has mIsShow set. After
 * a sync, a coroutine waits one frame, re-sorts, broadcasts "refresh_bag_UI" and recomputes the
 * bag red point from compoundable debris. The module also sends use-item requests and chooses
 * which acquired-items page to show.
 */
using System.Collections.Generic;
using ProtoMessage;
using System.Collections;
using Google.Protobuf.Collections;

public class ItemModule : BaseObject, IUpdate
{
    /// <summary>
    /// Filled only by SortBag. Its lists hold the same GoodsItem instances as mQuickSelectItemDic,
    /// so in-place Amount updates show here immediately.
    /// </summary>
    public Dictionary<EItemTypeID, List<GoodsItem>> mFinalItemBag = new Dictionary<EItemTypeID, List<GoodsItem>>();   //最终背包数据            
    /// <summary>
    /// Built once on load from prototypes, not from owned items. Each value is a list of template
    /// ids in ascending mOrder.
    /// </summary>
    private Dictionary<EItemTypeID, List<int>> mItemSortResult = new Dictionary<EItemTypeID, List<int>>();            //道具背包排序结果
    /// <summary>
    /// Keyed by TemplateID. It is the single source of owned amounts.
    /// </summary>
    public Dictionary<int, GoodsItem> mQuickSelectItemDic = new Dictionary<int, GoodsItem>();                 //快速选择字典

    public bool RegistedUpdate
    {
        get;
        set;
    }

    public ItemModule()
    {
        AutoRegisterToModuleManager = true;
    }

    public void SyncUpdate(float deltaTime)
    {

    }

    protected override void OnLoad()
    {
        base.OnLoad();

        // This must run before any SortBag call, because SortBag only visits the types present in
        // mItemSortResult.
        SortPortotypeId();

        CommandManager.Register<Res_SC_UseItemMessageCmd>(ResUseItemMessage);

        MessageController.Instance.AddNotification("REQ_REDPOINT", isRedPoint);
    }

    protected override void OnRelease()
    {
        base.OnRelease();

        if (mFinalItemBag!=null)
        {
            mFinalItemBag.Clear();
        }
        if (mItemSortResult != null)
        {
            mItemSortResult.Clear();
        }
        if (mQuickSelectItemDic != null)
        {
            mQuickSelectItemDic.Clear();
        }
        
        mFinalItemBag = null;
        mItemSortResult = null;
        mQuickSelectItemDic = null;
    }

    //道具模板ID排序
    private void SortPortotypeId()
    {
        if (mItemSortResult != null)
        {
            List<PrototypeData> itemList = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();
            for (int i = 0, max = itemList.Count; i < max; i++)
            {
                ItemPrototype prototype = itemList[i] as ItemPrototype;

                //将ID值序列带入基础种类背包
                List<int> bag = null;
                // Every prototype goes into the bag for its own type.
                if (mItemSortResult.TryGetValue((EItemTypeID)prototype.mType, out bag) == false)
                {
                    bag = new List<int>();
                    mItemSortResult.Add((EItemTypeID)prototype.mType, bag);
                }
                ItemInsterBag(prototype.mPid, bag);

                //碎片和装备外的其他道具放至 其他种类背包
                if (((EItemTypeID)prototype.mType != EItemTypeID.Equip) && ((EItemTypeID)prototype.mType != EItemTypeID.Debris) && ((EItemTypeID)prototype.mType != EItemTypeID.Other))
                {
                    // Types other than Equip, Debris and Other are also copied into the Other bag.
                    // The Other tab therefore lists items typed Other together with every
                    // remaining type, and items typed Other are not added twice.
                    List<int> otherBag = null;
                    if (mItemSortResult.TryGetValue(EItemTypeID.Other, out otherBag) == false)
                    {
                        otherBag = new List<int>();
                        mItemSortResult.Add(EItemTypeID.Other, otherBag);
                    }
                    ItemInsterBag(prototype.mPid, otherBag);
                }
            }
        }
    }

    //道具插入背包
    protected void ItemInsterBag(int itemID, List<int> bag)
    {
        // Keeps the bag sorted by ascending mOrder. The new id is inserted before the first entry
        // whose order is greater than or equal to its own, so it precedes existing ties. For
        // example, orders [1, 3, 5] plus 3 give [1, 3new, 3, 5], and orders [1, 3, 5] plus 6 are
        // appended.
        int bagCount = bag.Count;
        if (bagCount <= 0)
        {
            bag.Add(itemID);
        }
        else
        {
            ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemID, true);

            for (int j = 0; j < bagCount; j++)
            {
                ItemPrototype newItemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(bag[j], true);
                if (newItemPrototype.mOrder >= itemPrototype.mOrder)
                {
                    bag.Insert(j, itemID);
                    break;
                }
                else if (bagCount == j + 1)
                {
                    bag.Add(itemID);
                }
            }
        }
    }
 
    //将服务器数据排序插入对应背包
    public void SortBag()
    {
        // The bag is rebuilt from scratch on every call, so repeated calls do not duplicate
        // entries.
        mFinalItemBag.Clear();

        //根据配置将所有道具结算归类
        foreach (KeyValuePair<EItemTypeID, List<int>> kvp in mItemSortResult)
        {
            EItemTypeID itemType = kvp.Key;
            List<int> bag = kvp.Value;

            // A null result means the type is not a shown tab, so its ids are skipped.
            List<GoodsItem> bagItemList = GetItemListByType(itemType);
            if (bagItemList != null)
            {
                int bagCount = bag.Count;
                for (int i = 0; i < bagCount; i++)
                {
                    int itemID = bag[i];
                    GoodsItem goodsItem = null;
                    if (mQuickSelectItemDic.TryGetValue(itemID, out goodsItem))
                    {
                        var item = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(goodsItem.TemplateID, true);
                        // Owned items whose prototype has mIsShow false stay in
                        // mQuickSelectItemDic but never appear in the bag UI.
                        if (item.mIsShow == true)
                        {
                            bagItemList.Add(goodsItem);
                        }
                    }
                }
            }
        }
    }

    //登录数据刷新
    public void UpdateItemLogin(Res_SC_LoginMessage dataMessage)
    {
        // Login data is added on top of whatever is already in the dictionary. A duplicate
        // TemplateID is logged, after which Dictionary.Add throws ArgumentException.
        if (dataMessage.GoodItems != null && mQuickSelectItemDic != null)
        {
            int len = dataMessage.GoodItems.Count;
            for (int i = 0; i < len; ++i)
            {
                GoodsItem item = dataMessage.GoodItems[i];
                ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(item.TemplateID, true);
                if (prototype == null)
                    GameDebug.LogError("创建道具时使用了 无效的 道具配置表id ,itemId :" + item.TemplateID);
                if (mQuickSelectItemDic.ContainsKey(item.TemplateID))
                    GameDebug.LogError("重复的道具配置表id ,itemId :" + item.TemplateID);
                mQuickSelectItemDic.Add(item.TemplateID, item);
            }
            SortBag();
        }
    }

    //道具同步
    public void UpdateItemSync(Res_SC_DataSynchroMessage message)
    {
        // Nothing is applied unless both lists are present in the message.
        if (message.GoodsList != null && message.RemoveGoodsList != null)
        {
            if (message.GoodsList != null)
            {
                for (int i = 0, max = message.GoodsList.Count; i < max; i++)
                {
                    GoodsItem goodsItem = message.GoodsList[i];
                    if (mQuickSelectItemDic.ContainsKey(goodsItem.TemplateID))
                    {
                        // An existing entry has only its Amount overwritten. A new id stores the
                        // message's own GoodsItem object.
                        mQuickSelectItemDic[goodsItem.TemplateID].Amount = goodsItem.Amount;
                    }
                    else
                    {
                        mQuickSelectItemDic.Add(goodsItem.TemplateID, goodsItem);
                        //玩家头像道具新增时检查红点
                        checkIsShowIconRedPoint(goodsItem.TemplateID);
                    }
                }
            }

            if (message.RemoveGoodsList != null)
            {
                for (int i = 0, max = message.RemoveGoodsList.Count; i < max; i++)
                {
                    GoodsItem goodsItem = message.RemoveGoodsList[i];
                    if (mQuickSelectItemDic.ContainsKey(goodsItem.TemplateID))
                    {
                        // Ids that are not owned are ignored.
                        mQuickSelectItemDic.Remove(goodsItem.TemplateID);
                    }
                }
            }
            // UIRoot hosts the coroutine because this module is not a MonoBehaviour.
            UIRoot.Instance.StartCoroutine(SyncItemEnumer());
        }
    }
    IEnumerator SyncItemEnumer()
    {
        // In Unity, yielding a plain value waits one frame, so re-sorting and UI refresh happen
        // after the sync handler has returned.
        yield return 1;
        SortBag();
        MessageController.Instance.SendNotification("refresh_bag_UI", this);
        checkIsShowRedPoint();
    }

    #region Util

    //查找道具
    public static long GetMoney(EItemMoneyType moneyId)
    {
        // A currency is read as the owned amount of the item whose template id equals the enum
        // value. When it is not owned, the result is 0.
        ItemModule model = ModuleManager.Instance.GetModule<ItemModule>();
        int id = (int)moneyId;
        GoodsItem item = null;

        if (model.mQuickSelectItemDic.TryGetValue(id, out item))
        {
            return item.Amount;
        }
        else
        {
            return 0;
        }
    }

    public static bool CheckMoneyEnoughAndAlert(EItemMoneyType moneyId, long needMoney)
    {
        long ownCount = GetMoney(moneyId);
        // Having exactly the needed amount passes; for example, owning 100 when 100 is needed
        // returns true. Otherwise a localized tip naming the currency is shown and false is
        // returned.
        if (ownCount >= needMoney) return true;
        string name = Item.GetName((int)moneyId);
        Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), name));
        return false;
    }

    /// <summary>
    /// 根绝道具类别获取已拥有道具列表
    /// </summary>
    public List<GoodsItem> GetItemListByType(EItemTypeID typeID)
    {
        List<GoodsItem> list = null;
        // Only these three tab types get lists, each created lazily on first request. Every other
        // type returns null.
        if (typeID == EItemTypeID.Equip || typeID == EItemTypeID.Debris || typeID == EItemTypeID.Other)
        {
            if (mFinalItemBag.TryGetValue(typeID, out list) == false)
            {
                list = new List<GoodsItem>();
                mFinalItemBag.Add(typeID, list);
            }
        }

        return list;
    }

    /// <summary>
    /// 获取已拥有该物品的数量
    /// </summary>
    /// <param name="itemID"></param>
    /// <returns></returns>
    public long GetCanPileItemsCount(int itemID)
    {
        long itemCount = 0;

        GoodsItem goodsItem = null;
        if (mQuickSelectItemDic.TryGetValue(itemID, out goodsItem))
        {
            itemCount = goodsItem.Amount;
        }
        return itemCount;
    }

    /* 获取已拥有可以用来更改玩家头像的道具
    */
    public List<ItemPrototype> GetPlayerIconList()
    {
        List<ItemPrototype> playerIcons = new List<ItemPrototype>();
        // The keys are snapshotted into a list before the dictionary is indexed by each key.
        List<int> keys = new List<int>(mQuickSelectItemDic.Keys);
        for (int i = 0, max = keys.Count; i < max; i++)
        {
            ItemPrototype itemProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mQuickSelectItemDic[keys[i]].TemplateID, true);
            if (itemProto.mIshead)
            {
                playerIcons.Add(itemProto);
            }
        }
        return playerIcons;
    }
    #endregion

    #region net
    public void ReqUseItemMessage(int itemId, int num, EItemUstType useType)
    {
        Req_CS_UseItemMessageCmd cmd = new Req_CS_UseItemMessageCmd();
        (cmd.data as Req_CS_UseItemMessage).ItemTemplateID = itemId;
        (cmd.data as Req_CS_UseItemMessage).Num = num;
        (cmd.data as Req_CS_UseItemMessage).UseType = (int)useType;
        cmd.Send();
    }

    void ResUseItemMessage(Command cmd)
    {
        Res_SC_UseItemMessage Res = cmd.data as Res_SC_UseItemMessage;
        if (Res != null)
        {
            if (Res.ErrorCode == 0)
            {
                // UseType 1 means cards are granted: each card is added to CardModule before the
                // card page is shown. Any other type shows the granted items.
                if (Res.UseType == 1)//使用箱子
                {
                    for (int i = 0, max = Res.CardInfos.Count; i < max; i++)
                    {
                        ModuleManager.Instance.GetModule<CardModule>().AddCardFromDic(Res.CardInfos[i]);
                    }

                    showCardAcquiredUI(Res.CardInfos);
                }
                else//使用道具
                {
                    ShowItemAcquiredUI(Res.Items);
                }
            }
        }
    }

    //背包道具获得（碎片&道具）
    public void ShowItemAcquiredUI(RepeatedField<GoodsItem> list)
    {
        // Type 0 marks goods and showCardAcquiredUI uses 1. More than three distinct template ids
        // switch to CardAcquiredUI; for example, ids [5, 5, 7, 8] have 3 distinct ids and use
        // ItemAcquiredUI, while [1, 2, 3, 4] use CardAcquiredUI.
        ItemAcquireUIParam param = new ItemAcquireUIParam();
        param.GoodsItemList = list;
        param.Type = 0;
        if (!isShowMultiItemUI(list))
        {
            UIManager.ShowPage<ItemAcquiredUI>(param);
        }
        else 
        {
            UIManager.ShowPage<CardAcquiredUI>(param);
        }
        
    }

    //背包卡牌获得
    void showCardAcquiredUI(RepeatedField<CardInfo> cardList)
    {
        ItemAcquireUIParam param = new ItemAcquireUIParam();
        param.CardInfoList = cardList;
        param.Type = 1;
        if (!isShowMultiItemUI(cardList))
        {
            UIManager.ShowPage<ItemAcquiredUI>(param);
        }
        else 
        {
            UIManager.ShowPage<CardAcquiredUI>(param);
        }
    }

    /// <summary>
    /// 展示多张(品类超过3种)
    /// </summary>
    /// <returns></returns>
    bool isShowMultiItemUI(RepeatedField<CardInfo> list)
    {
        // Counts distinct card Pids, so repeated copies of one card count once.
        bool isMulti = false;
        List<int> categoryList = new List<int>();

        for (int i = 0, max = list.Count; i < max; i++)
        {
            if (!categoryList.Contains(list[i].Pid))
            {
                categoryList.Add(list[i].Pid);
            }
        }

        isMulti = categoryList.Count > 3;
        return isMulti;
    }

    /// <summary>
    /// 展示多张(品类超过3种)
    /// </summary>
    /// <returns></returns>
    bool isShowMultiItemUI(RepeatedField<GoodsItem> list)
    {
        bool isMulti = false;
        List<int> categoryList = new List<int>();

        for (int i = 0, max = list.Count; i < max; i++)
        {
            if (!categoryList.Contains(list[i].TemplateID))
            {
                categoryList.Add(list[i].TemplateID);
            }
        }

        isMulti = categoryList.Count > 3;
        return isMulti;
    }
    #endregion

    #region RedPoint

    void isRedPoint(Notification handler)
    {
        checkIsShowRedPoint();
    }

    void checkIsShowRedPoint()
    {
        RedPointModule redModule = ModuleManager.Instance.GetModule<RedPointModule>();
        // The bag red point tracks only whether some debris can be compounded.
        redModule.SendIsShowRedPoint(EnumRedPointID.BagPanel, IsOwnCanCompoundDebris());
    }

    //检查所拥有碎片是否可以合成
    public bool IsOwnCanCompoundDebris()
    {
        bool show = false;

        List<GoodsItem> list = null;
        // This reads the Debris tab as of the last SortBag, so it only reflects changes after a
        // re-sort. For example, Amount 10 with mItemCostnum 10 shows the point.
        if (mFinalItemBag.TryGetValue(EItemTypeID.Debris, out list))
        {
            for (int i = 0, max = list.Count; i < max; i++)
            {
                ItemPrototype itemProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(list[i].TemplateID, true);
                if (list[i].Amount >= itemProto.mItemCostnum)
                {
                    show = true;
                    break;
                }
            }
        }

        return show;
    }

    void checkIsShowIconRedPoint(int itemId)
    {
        ItemPrototype itemProto = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemId, true);
        // This is called only for ids new to the dictionary, so gaining more of an already-owned
        // head item does not raise the point again.
        if (itemProto.mIshead)
        {
            ModuleManager.Instance.GetModule<SettingModule>().SetPlayerIconRedPoint(true);
        }
    }

    #endregion
}
