/*
 * Keeps the player's bag in client memory. Items from login and sync messages are split into a
 * stackable table keyed by template id and a non-stackable table keyed by instance id, where a
 * prototype stack limit of 1 means non-stackable. At load, every item prototype is grouped into an
 * Equip, Debris or Other id list ordered by the prototype mOrder field. SortBag rebuilds the
 * per-category bag from those lists and the two tables, then sorts equipment further. After a
 * sync, a coroutine deferred by one yield resorts the bag, notifies the bag UI and updates the bag
 * red point, which is computed from debris amounts in the rebuilt bag.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using ProtoMessage;
using Google.Protobuf.Collections;
using DG.Tweening;
using System.Linq;

namespace PELROZO
{
    /// <summary>
    /// The constructor flag registers the module with the module manager. OnLoad must have run
    /// before SortBag, because the ordered id lists that SortBag walks are built there.
    /// </summary>
    public class ItemModule : BaseObject
    {
        //最终的玩家背包 道具类 分类表 
        public Dictionary<EItemTypeID, List<GoodsItem>> mFinalItemBag = new Dictionary<EItemTypeID, List<GoodsItem>>();
        //道具类分类表     大类 ：小类 的类型映射表
        private Dictionary<EItemTypeID, List<int>> mItemSortResult = new Dictionary<EItemTypeID, List<int>>();
        //可叠加道具表
        public Dictionary<int, GoodsItem> mQuickSelectItemDic = new Dictionary<int, GoodsItem>();
        //不可叠加道具表
        private Dictionary<long, GoodsItem> mNotPileItemDic = new Dictionary<long, GoodsItem>();

        public ItemModule()
        {
            AutoRegisterToModuleManager = true;
        }
        /// <summary>
        /// Builds the ordered prototype lists once, then subscribes the use-item response handler
        /// and the REQ_REDPOINT notification. OnRelease removes both subscriptions.
        /// </summary>
        protected override void OnLoad()
        {
            base.OnLoad();
            SortPortotypeId();
            CommandManager.Register<Res_SC_UseItemMessageCmd>(ResUseItemMessage);
            MessageController.Instance.AddNotification("REQ_REDPOINT", isRedPoint);
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            if (mFinalItemBag != null)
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
            if (mNotPileItemDic != null)
            {
                mNotPileItemDic.Clear();
            }

            // Once these fields are null, UpdateItemLogin and SortPortotypeId return early, while
            // the other members read the tables without a null check.
            mFinalItemBag = null;
            mItemSortResult = null;
            mQuickSelectItemDic = null;
            mNotPileItemDic = null;

            CommandManager.UnRegister(Res_SC_UseItemMessageCmd.protoID);
            MessageController.Instance.RemoveNotification("REQ_REDPOINT", isRedPoint);
        }

        /// <summary>
        /// 策划框定的 按小类型 进行排序的 排序id 列表
        /// </summary>
        private void SortPortotypeId()
        {
            if (mItemSortResult == null)
                return;
            //获取排序表中的 所有道具类的原形数据 
            List<PrototypeData> mItemList = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();

            // Each prototype lands in exactly one list: Equip and Debris keep their own key, and
            // every other type goes under Other. Each insert keeps its list ascending by mOrder,
            // so the whole pass amounts to an insertion sort.
            int nCount = mItemList.Count;

            //遍历 表中数据 
            for (int i = 0; i < nCount; i++)
            {
                //拿到原形数据 道具类型 
                ItemPrototype itemPrototype = mItemList[i] as ItemPrototype;

                EItemTypeID uType = (EItemTypeID)itemPrototype.mType;
                //分类list 
                List<int> classTypeList = null;
                //判断 道具类型 ：如果是装备 或者 碎片类型：
                if (uType == EItemTypeID.Equip || uType == EItemTypeID.Debris)
                {
                    //判断 这个类型 的 集合是否存在
                    if (!mItemSortResult.TryGetValue(uType, out classTypeList))
                    {
                        //如果没有存在过 ，创建 这个类型的 新的 List
                        classTypeList = new List<int>();
                        mItemSortResult.Add(uType, classTypeList);
                    }
                }
                else
                {
                    //获得其它类型的list 
                    List<int> otherTypeList;
                    if (!mItemSortResult.TryGetValue(EItemTypeID.Other, out otherTypeList))
                    {
                        otherTypeList = new List<int>();
                        mItemSortResult.Add(EItemTypeID.Other, otherTypeList);
                    }
                    ItemInsterBag(itemPrototype.mPid, otherTypeList);
                }
                // classTypeList stays null for Other-type prototypes, which were already inserted
                // in the else branch, so each pid is inserted only once.
                if (classTypeList!=null)
                {
                    /// 装备 或者是 碎片  插入列表 
                    ItemInsterBag(itemPrototype.mPid, classTypeList);
                }


            }
        }
        /// <summary>
        /// 插入小类的list 
        /// </summary>
        /// <param name="itemID">道具id</param>
        /// <param name="bag">小类的list</param>
        protected void ItemInsterBag(int itemID, List<int> bag)
        {
            // 知道bag一共元素个数
            int nCount = bag.Count;
            // 如果等于0直接插入数据
            if (nCount <= 0)
            {
                // An empty list takes the id directly. Otherwise the id goes before the first
                // entry whose mOrder is greater than or equal to its own, or is appended on the
                // last pass if no such entry exists. Example: orders [2,5] with a new order 5
                // gives [2,new,5]; a new order 9 reaches i == 1 == nCount-1 and is appended.
                bag.Add(itemID);
            }
            else
            {
                //拿到需要插入的道具的 类型 
                ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemID);
                // 循环小类的数量
                for (int i = 0; i < nCount; i++)
                {
                    //获取当前小类list 中的 类型 
                    ItemPrototype obj = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(bag[i]);
                    //  如果现在列表里的数据排序大于=插入数据就把要插入的数据插进去
                    if (obj.mOrder >= itemPrototype.mOrder)
                    {
                        //列表里数的数据排序大于要插入的数据
                        bag.Insert(i, itemID);
                        // The break is required: after Insert the old entry shifts to i+1 and
                        // still compares greater or equal, so continuing would insert the same id
                        // again.
                        break;
                    }
                    else if (nCount == i + 1)
                    {
                        //代表这个数据最大的数据那么就添加到最后面
                        bag.Add(itemID);
                    }
                }

            }
        }

        /// <summary>
        /// 把道具加入玩家背包并且排序
        /// </summary>
        public void SortBag()
        {
            // Rebuilds every category list from scratch, so it can be repeated after any table
            // change. Stackable items are added in prototype order. Non-stackable items follow in
            // dictionary enumeration order and are matched to a category by whether their pid is
            // in that list. Only prototypes with mIsShow set are kept.
            mFinalItemBag.Clear();//清空 最终的玩家背包 
            //遍历 道具的小类型的表：
            foreach (var item in mItemSortResult)
            {
                //小类的枚举类型
                EItemTypeID itemTypeID = item.Key;
                //小类的道具类型的 列表 
                List<int> itemList = item.Value;

                //最终背包表 的 相关 道具类型 的list 
                List<GoodsItem> mGoodsItemBag = GetItemListByType(itemTypeID);

                // GetItemListByType returns null only for types other than Equip, Debris and
                // Other, and mItemSortResult holds just those three keys, so this skip does not
                // fire for the lists built at load.
                if (mGoodsItemBag == null)
                {
                    continue;
                }
                //遍历 策划的排序表的 道具小类型数量
                for (int j = 0; j < itemList.Count; j++)
                {
                    //道具pid
                    int itemID = itemList[j];
                    //创建 临时的 道具信息
                    GoodsItem goodsItem = null;
                    //是否从叠加物品表取出道具信息
                    if (mQuickSelectItemDic.TryGetValue(itemID, out goodsItem))
                    {
                        // The stackable table is keyed by template id, so goodsItem.TemplateID
                        // here equals itemID for entries added by login or sync.
                        ItemPrototype itemConfig = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(goodsItem.TemplateID);
                        if (itemConfig.mIsShow)
                        {
                            //相对应类型的总背包list 里添加物品
                            mGoodsItemBag.Add(goodsItem);
                        }
                    }
                }
                //遍历 不能叠加的道具的表 
                foreach (var item2 in mNotPileItemDic)
                {
                    //拿到 道具的 配置数据 
                    ItemPrototype itemConfig = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(item2.Value.TemplateID);
                    //判断 如果是可以显示的物品 并且 道具的表中又存在 这个 类型 
                    if (itemConfig.mIsShow && itemList.Contains(itemConfig.mPid))
                    {
                        //道具添加 到 相对应的 背包 
                        mGoodsItemBag.Add(item2.Value);
                    }
                }
                //判断道具类型 是否为装备道具、
                if (itemTypeID == EItemTypeID.Equip)
                {
                    //多因素排序 
                    mGoodsItemBag.Sort(SortFinalItemBagEquipList);
                }
            }
        }

        /// <summary>
        /// 背包中道具列表排序-装备
        /// </summary>
        /// <param name="x">x</param>
        /// <param name="y">y</param>
        /// <returns></returns>
        public int SortFinalItemBagEquipList(GoodsItem x, GoodsItem y)
        {
            //拿到玩家x所有的装备的 配置
            ItemPrototype item1 = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(x.TemplateID);
            //拿到玩家y所有的装备的 配置
            ItemPrototype item2 = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(y.TemplateID);
            //先根据 配置表中的 order 排序 
            if (item1.mOrder < item2.mOrder) return -1;
            if (item1.mOrder > item2.mOrder) return 1;
            //再根据 物品的 实例数量的排序 
            if (x.Properties.Count > 0 && y.Properties.Count > 0) return x.Id.CompareTo(y.Id);
            // When mOrder ties, an item with a non-empty Properties collection comes first. Two
            // items that both have properties, or both lack them, fall back to ascending instance
            // Id. Example: same order, x has properties and y has none gives -1, so x sorts first.
            if (x.Properties.Count > 0) return -1;
            if (y.Properties.Count > 0) return 1;
            return x.Id.CompareTo(y.Id);
        }

        /// <summary>
        /// Adds the login snapshot to both tables without clearing them, then sorts. A repeated
        /// instance id is skipped silently; a repeated stackable template id is logged and skipped,
        /// so the first entry wins.
        /// </summary>
        public void UpdateItemLogin(Res_SC_LoginMessage dataMessage)
        {
            if (dataMessage.GoodItems == null || mQuickSelectItemDic == null || mNotPileItemDic == null)
                return;

            int nCount = dataMessage.GoodItems.Count;

            for (int i = 0; i < nCount; ++i)
            {
                GoodsItem tempItem = dataMessage.GoodItems[i];

                ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(tempItem.TemplateID);
                if (itemPrototype == null)
                {
                    GameDebug.LogError("创建道具时使用了 无效的 道具配置表id ,itemId :" + tempItem.TemplateID);
                    continue;
                }
                // A stack limit of 1 tracks the item per instance Id. Any other limit keeps a
                // single entry per template, whose Amount holds the count.
                if (itemPrototype.mStackLimit == 1)
                {
                    if (!mNotPileItemDic.ContainsKey(tempItem.Id))
                    {
                        mNotPileItemDic.Add(tempItem.Id, tempItem);
                    }
                }
                else
                {
                    if (mQuickSelectItemDic.ContainsKey(tempItem.TemplateID))
                    {
                        GameDebug.LogError("重复的道具配置表id ,itemId :" + tempItem.TemplateID);
                        continue;
                    }
                    mQuickSelectItemDic.Add(tempItem.TemplateID, tempItem);
                }
            }
            SortBag();
        }

        public void UpdateItemSync(Res_SC_DataSynchroMessage message)
        {
            // Both lists must be non-null or the whole message is ignored, including any removals
            // it carries.
            if (message.GoodsList == null || message.RemoveGoodsList == null)
            {
                return;
            }

            //同步道具
            if (message.GoodsList != null)
            {
                int goodCount = message.GoodsList.Count;

                for (int i = 0; i < goodCount; i++)
                {
                    GoodsItem item = message.GoodsList[i];
                    ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(item.TemplateID);

                    if (itemPrototype.mStackLimit == 1)
                    {
                        if (!mNotPileItemDic.ContainsKey(item.Id))
                        {
                            mNotPileItemDic.Add(item.Id, item);
                        }
                        else
                        {
                            // A known non-stackable instance is replaced by the incoming object,
                            // not merged with the stored one.
                            mNotPileItemDic[item.Id] = item;
                        }
                    }
                    else
                    {
                        if (mQuickSelectItemDic.ContainsKey(item.TemplateID))
                        {
                            // Only Amount is copied onto the stored object, so the stored item's
                            // other fields stay as they were first received.
                            mQuickSelectItemDic[item.TemplateID].Amount = item.Amount;
                        }
                        else
                        {
                            mQuickSelectItemDic.Add(item.TemplateID, item);
                            // Only newly seen stackable templates are checked, so a change in the
                            // amount of an already-owned head item does not raise the icon red
                            // point again.
                            checkIsShowIconRedPoint(item.TemplateID);
                        }
                    }
                }
            }

            if (message.RemoveGoodsList != null)
            {
                int removeGoodcount = message.RemoveGoodsList.Count;

                for (int i = 0; i < removeGoodcount; ++i)
                {
                    GoodsItem item = message.RemoveGoodsList[i];
                    ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(item.TemplateID);

                    if (itemPrototype.mStackLimit == 1)
                    {
                        if (mNotPileItemDic.ContainsKey(item.Id))
                        {
                            // Removals use the same key rule as additions: instance Id for stack
                            // limit 1, template id otherwise. Unknown keys are ignored.
                            mNotPileItemDic.Remove(item.Id);
                        }
                    }
                    else
                    {
                        if (mQuickSelectItemDic.ContainsKey(item.TemplateID))
                        {
                            mQuickSelectItemDic.Remove(item.TemplateID);
                        }
                    }
                }
            }

            // Resorting and UI refresh run in a coroutine hosted on UIRoot, after one yield, so
            // they happen on a later frame rather than inside the message handler.
            UIRoot.Instance.StartCoroutine(SyncItemEnumer());
        }

        private IEnumerator SyncItemEnumer()
        {
            yield return 1;
            SortBag();
            MessageController.Instance.SendNotification("refresh_bag_UI", this);
            // This call must come after SortBag, because IsOwnCanCompoundDebris reads the rebuilt
            // mFinalItemBag.
            checkIsShowRedPoint();
        }
        /// <summary>
        /// 获取货币值
        /// </summary>
        /// <param name="moneyId">货币类型</param>
        /// <returns>货币值</returns>
        public static long GetMoney(EItemMoneyType moneyId)
        {
            // Reads from the ItemModule held by ModuleManager. The currency id is treated as a
            // stackable template id, and a missing prototype, a stack limit of 1 or no table entry
            // all give 0.
            ItemModule itemModule = ModuleManager.Instance.GetModule<ItemModule>();

            int id = (int)moneyId;

            ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id);

            if (itemPrototype != null && itemPrototype.mStackLimit != 1)
            {
                GoodsItem item = null;

                if (itemModule.mQuickSelectItemDic.TryGetValue(id, out item))
                {
                    return item.Amount;
                }
            }

            return 0;
        }

        public static bool CheckMoneyEnoughAndAlert(EItemMoneyType moneyId, long needMoney)
        {
            // When the money is short, a tip naming the currency is shown and false is returned.
            if (GetMoney(moneyId) >= needMoney) return true;
            // The localized general_032 text is used as a format string, with the currency's item
            // name as argument {0}.
            Singleton<UIManager>.Instance.ShowTextTip(string.Format(Utilities.GetLanguage("general_032"), Item.GetName((int)moneyId)));
            return false;
        }

        /// <summary>
        /// 获取道具的List列表
        /// </summary>
        /// <param name="typeID"></param>
        /// <returns></returns>
        public List<GoodsItem> GetItemListByType(EItemTypeID typeID)
        {
            // For Equip, Debris or Other, an empty list is created and stored on first request, so
            // those types never yield null. Any other type returns null and leaves mFinalItemBag
            // untouched.
            List<GoodsItem> goodsItemBag = null;

            if (typeID == EItemTypeID.Equip || typeID == EItemTypeID.Debris || typeID == EItemTypeID.Other)
            {
                if (!mFinalItemBag.TryGetValue(typeID, out goodsItemBag))
                {
                    goodsItemBag = new List<GoodsItem>();
                    mFinalItemBag.Add(typeID, goodsItemBag);
                }
            }

            return goodsItemBag;
        }

        /// <summary>
        /// 获取可叠加道具数量
        /// </summary>
        /// <param name="itemID"></param>
        /// <returns></returns>
        public long GetCanPileItemsCount(int itemID)
        {
            // Works like GetMoney but on this instance. Non-stackable items always count as 0
            // here, even if several instances are owned.
            long result = 0;

            ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemID);
            if (itemPrototype != null && itemPrototype.mStackLimit != 1)
            {
                GoodsItem goodsItem;
                if (mQuickSelectItemDic.TryGetValue(itemID, out goodsItem))
                {
                    result = goodsItem.Amount;
                }
            }
            return result;
        }

        public List<ItemPrototype> GetPlayerIconList()
        {
            List<ItemPrototype> itemPrototypeList = new List<ItemPrototype>();

            // Only the stackable table is scanned, so head items with a stack limit of 1 are not
            // returned. The result follows dictionary enumeration order.
            List<int> headList = new List<int>(mQuickSelectItemDic.Keys);
            for (int i = 0; i < headList.Count; i++)
            {
                // The key is the template id, so looking up the stored TemplateID resolves the
                // same prototype as the key.
                ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mQuickSelectItemDic[headList[i]].TemplateID);

                //判断是头像类型
                if (itemPrototype.mIshead)
                {
                    itemPrototypeList.Add(itemPrototype);
                }
            }

            return itemPrototypeList;
        }

        /// <summary>
        /// The template's stack limit picks the table: stackable items are found by templateID and
        /// itemId is ignored, while stack limit 1 items are found by itemId. An unknown template
        /// returns null.
        /// </summary>
        public GoodsItem GetGoodsItem(int templateID, long itemId = 0)
        {
            GoodsItem goodsItem = null;
            ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(templateID);
            if (itemPrototype != null)
            {
                if (itemPrototype.mStackLimit != 1)
                {
                    mQuickSelectItemDic.TryGetValue(templateID, out goodsItem);
                }
                else
                {
                    mNotPileItemDic.TryGetValue(itemId, out goodsItem);
                }
            }

            return goodsItem;
        }

        /// <summary>
        /// Searches only the non-stackable table, so a stackable item's id never matches here.
        /// </summary>
        public GoodsItem GetGoodsItem(long itemId)
        {
            GoodsItem goodsItem = null;
            mNotPileItemDic.TryGetValue(itemId, out goodsItem);
            return goodsItem;
        }

        public void ReqUseItemMessage(int itemId, int num, EItemUstType useType, long id = 0)
        {
            // The connecting UI opened here is closed by ResUseItemMessage when the reply arrives.
            // The instance id is attached only for Sale with a non-zero id; other uses name only a
            // template and a count.
            UIManager.OpenConnectingUI();
            Req_CS_UseItemMessageCmd msg = new Req_CS_UseItemMessageCmd();
            (msg.data as Req_CS_UseItemMessage).ItemTemplateID = itemId;
            (msg.data as Req_CS_UseItemMessage).Num = num;
            (msg.data as Req_CS_UseItemMessage).UseType = (int)useType;
            if (useType == EItemUstType.Sale && id != 0)
            {
                (msg.data as Req_CS_UseItemMessage).Id = id;
            }
            msg.Send();
        }
        private void ResUseItemMessage(Command cmd)
        {
            // The connecting UI is closed before the result is checked, so a failed or empty reply
            // still clears it but shows no dialog.
            UIManager.CloseConnectingUI();
            Res_SC_UseItemMessage message = (cmd.data as Res_SC_UseItemMessage);
            bool isOk = (message != null && message.ErrorCode == 0);
            if (isOk)
            {
                // Replies with UseType 1 carry cards, which are added to CardModule before the
                // dialog is shown; any other type shows the returned items. Bag tables are not
                // changed in this method.
                if (message.UseType == 1)
                {
                    int nCount = message.CardInfos.Count;
                    for (int i = 0; i < nCount; i++)
                    {
                        ModuleManager.Instance.GetModule<CardModule>().AddCardFromDic(message.CardInfos[i]);
                    }
                    showCardAcquiredUI(message.CardInfos);
                }
                else
                {
                    ShowItemAcquiredUI(message.Items);
                }
            }
        }

        /// <summary>
        /// 显示道具获得界面
        /// </summary>
        /// <param name="list"></param>
        public void ShowItemAcquiredUI(RepeatedField<GoodsItem> list)
        {
            UIManager.ShowPage<RewardDialogUI>(new RewardDialogParam(list));
        }

        private void showCardAcquiredUI(RepeatedField<CardInfo> cardList)
        {
            UIManager.ShowPage<RewardDialogUI>(new RewardDialogParam(cardList));
        }

        private void isRedPoint(Notification handler)
        {
            checkIsShowRedPoint();
        }

        private void checkIsShowRedPoint()
        {
            RedPointModule redPointModule = ModuleManager.Instance.GetModule<RedPointModule>();
            // The BagPanel red point mirrors whether any debris stack can be compounded.
            redPointModule.SendIsShowRedPoint(EnumRedPointID.BagPanel, IsOwnCanCompoundDebris());
        }
        /// <summary>
        /// 玩家背包 包含 可兑换碎片数量的 判断 
        /// </summary>
        /// <returns></returns>
        public bool IsOwnCanCompoundDebris()
        {
            // Reads mFinalItemBag, so the result reflects the last SortBag and only debris whose
            // prototype has mIsShow set. It returns true as soon as one stack has Amount at or
            // above its prototype mItemCostnum. Example: Amount 30 with a cost of 30 gives true.
            bool ret = false;

            List<GoodsItem> itemList = null;

            if (mFinalItemBag.TryGetValue(EItemTypeID.Debris, out itemList))
            {
                int count = itemList.Count;

                for (int i = 0; i < count; i++)
                {
                    //拿到 单个 碎片的 原形数据 
                    ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemList[i].TemplateID);

                    //判断 如果这个 碎片数量 满足 兑换卡牌的 碎片数量：
                    if (itemList[i].Amount >= itemPrototype.mItemCostnum)
                    {
                        ret = true;
                        break;
                    }
                }
            }

            return ret;
        }

        private void checkIsShowIconRedPoint(int itemId)
        {
            ItemPrototype itemPrototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(itemId);
            // This only ever sets the player-icon red point; it never clears it.
            if (itemPrototype.mIshead)
            {
                ModuleManager.Instance.GetModule<SettingModule>().SetPlayerIconRedPoint(true);
            }
        }
    }
}
