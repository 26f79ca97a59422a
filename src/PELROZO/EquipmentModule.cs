/*
 * Keeps the player's equipment lists that drive equipment selection and the compound red point.
 * InitialEquipmentBag merges the owned equip items from ItemModule with zero-amount placeholders
 * for equipment templates. It then buckets them by part type, plus an ALL bucket.
 * EquipmentIsCompound compares these lists against prototype cost numbers to decide whether a
 * compound is possible. UpdateEquipment records each card's equipped items from the login message
 * for the quick-select checks. The notifications subscribed in OnLoad rebuild the lists and push
 * the compound flag to RedPointModule.
 */
using System.Collections.Generic;
using ProtoMessage;

namespace PELROZO
{
    public class EquipmentModule : BaseObject
    {
        private ItemModule mItemModule;

        public const string EQUIP_SYNTHESIS_BAG = "EQUIP_SYNTHESIS_BAG";

        public List<GoodsItem> mEquipmentAllList;

        /// <summary>
        /// Keyed by part type (the prototype's mPartType cast to EEquipmentType) plus
        /// EEquipmentType.ALL. The entries are the same GoodsItem objects held in
        /// mEquipmentAllList, deduplicated by Id and TemplateID.
        /// </summary>
        public Dictionary<EEquipmentType, List<GoodsItem>> mEquipmentItemFromTypeDic =
            new Dictionary<EEquipmentType, List<GoodsItem>>();

        /// <summary>
        /// Maps a card id to the GoodsItems equipped on that card, ordered by slot index 0 to 5.
        /// Cards with no equipment have no key.
        /// </summary>
        public Dictionary<long, List<GoodsItem>> mQuickSelectEquipment = new Dictionary<long, List<GoodsItem>>();

        /// <summary>
        /// Maps a template pid to whether that template can currently be produced by compounding.
        /// It is filled with false for each equipment template seen and updated by the
        /// parameterless EquipmentIsCompound.
        /// </summary>
        public Dictionary<int, bool> mEquipmentIsCompoundDic = new Dictionary<int, bool>();

        public bool mIsRed = true;

        /// <summary>
        /// Number of part-type indices, 0 to 3, that SelectHasEquipmentForCard scans.
        /// </summary>
        public static int EQUIPCOUNT = 4;

        /// <summary>
        /// The bag is built during construction, so ItemModule is fetched from ModuleManager before
        /// OnLoad runs.
        /// </summary>
        public EquipmentModule()
        {
            AutoRegisterToModuleManager = true;
            InitialEquipmentBag();
        }

        public void InitialEquipmentBag()
        {
            mItemModule = ModuleManager.Instance.GetModule<ItemModule>();

            // Starts from a new copy of the owned equip items and replaces any list built earlier.
            var tempData = new List<GoodsItem>();
            tempData.AddRange(mItemModule.GetItemListByType(EItemTypeID.Equip));
            mEquipmentAllList = tempData;

            var dataList = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();
            for (var index = 0; index < dataList.Count; index++)
            {
                // Skips the first entry in the prototype data list; each later entry is checked
                // for the equipment item type.
                if (index - 1 < 0) continue;
                var nextitem = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(dataList[index].mPid);
                if (nextitem.mType != (int)ItemTypeEnum.Equipment) continue;
                if (!mEquipmentIsCompoundDic.ContainsKey(dataList[index].mPid))
                    mEquipmentIsCompoundDic.Add(dataList[index].mPid, false);
                // A placeholder is added only when no entry with this template has Id 0. Owned
                // items with a nonzero Id don't count, so a template the player owns still gets a
                // zero-amount entry unless some entry for it already has Id 0.
                var isHave = false;
                for (var i = 0; i < mEquipmentAllList.Count; i++)
                {
                    if (mEquipmentAllList[i].TemplateID != dataList[index].mPid ||
                        mEquipmentAllList[i].Id != 0) continue;
                    isHave = true;
                }

                if (isHave) continue;
                {
                    var goodsItem = new GoodsItem();
                    goodsItem.TemplateID = dataList[index].mPid;
                    goodsItem.Amount = 0;
                    mEquipmentAllList.Add(goodsItem);
                }
            }

            // The buckets are rebuilt from scratch on each call. The compound-flag dictionary is
            // not cleared; it is only extended with new templates.
            mEquipmentItemFromTypeDic.Clear();
            for (var i2 = 0; i2 < mEquipmentAllList.Count; i2++)
            {
                if (!mEquipmentIsCompoundDic.ContainsKey(mEquipmentAllList[i2].TemplateID))
                    mEquipmentIsCompoundDic.Add(mEquipmentAllList[i2].TemplateID, false);
                var itemPro =
                    PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mEquipmentAllList[i2].TemplateID);
                var type = (EEquipmentType) itemPro.mPartType;
                List<GoodsItem> typeList;
                if (!mEquipmentItemFromTypeDic.ContainsKey(type))
                {
                    typeList = new List<GoodsItem>();
                    typeList.Add(mEquipmentAllList[i2]);
                    mEquipmentItemFromTypeDic.Add(type, typeList);
                }
                else
                {
                    // The Id plus TemplateID check stops the same item from being bucketed twice,
                    // so entries that share both values collapse into one.
                    var isHave = false;
                    for (var i = 0; i < mEquipmentItemFromTypeDic[type].Count; i++)
                    {
                        if (mEquipmentItemFromTypeDic[type][i].Id == mEquipmentAllList[i2].Id &&
                            mEquipmentItemFromTypeDic[type][i].TemplateID == mEquipmentAllList[i2].TemplateID)
                        {
                            isHave = true;
                        }
                    }

                    if (!isHave) mEquipmentItemFromTypeDic[type].Add(mEquipmentAllList[i2]);
                }

                // Every item is also added to the ALL bucket with the same duplicate check, so
                // that bucket holds one entry per distinct Id and TemplateID pair.
                List<GoodsItem> allList;
                if (!mEquipmentItemFromTypeDic.ContainsKey(EEquipmentType.ALL))
                {
                    allList = new List<GoodsItem>();
                    allList.Add(mEquipmentAllList[i2]);
                    mEquipmentItemFromTypeDic.Add(EEquipmentType.ALL, allList);
                }
                else
                {
                    var isHave = false;
                    for (var i = 0; i < mEquipmentItemFromTypeDic[EEquipmentType.ALL].Count; i++)
                    {
                        if (mEquipmentItemFromTypeDic[EEquipmentType.ALL][i].Id == mEquipmentAllList[i2].Id &&
                            mEquipmentItemFromTypeDic[EEquipmentType.ALL][i].TemplateID ==
                            mEquipmentAllList[i2].TemplateID)
                        {
                            isHave = true;
                        }
                    }

                    if (!isHave) mEquipmentItemFromTypeDic[EEquipmentType.ALL].Add(mEquipmentAllList[i2]);
                }
            }
        }

        /// <summary>
        /// Dictionary.Add throws if a card id is already a key, so this expects
        /// mQuickSelectEquipment to hold no entry for the cards in the message.
        /// </summary>
        public void UpdateEquipment(Res_SC_LoginMessage dataMessage)
        {
            if (dataMessage.CardInfo != null)
            {
                var count = dataMessage.CardInfo.Count;

                var cards = PrototypeManager.GetInstance().GetDataListByType<CardPrototype>();
                for (var i = 0; i < count; i++)
                {
                    var cardInfo = dataMessage.CardInfo[i];
                    if (cardInfo.Equipment.Count == 0)
                        continue;

                    var key = cardInfo.Id;
                    var list = new List<GoodsItem>();
                    mQuickSelectEquipment.Add(key, list);
                    // Walks slots 0 to 5 in order and adds every equipment entry whose Idx
                    // matches. The list is therefore sorted by slot, and entries with an Idx
                    // outside 0 to 5 are dropped.
                    for (var j = 0; j < 6; j++)
                    {
                        var pid = 0;
                        long id = 0;
                        for (var k = 0; k < cardInfo.Equipment.Count; k++)
                        {
                            if (cardInfo.Equipment[k].Idx != j)
                            {
                                continue;
                            }

                            pid = cardInfo.Equipment[k].Pid;
                            id = cardInfo.Equipment[k].Id;
                            var goodsItem = new GoodsItem();
                            goodsItem.TemplateID = pid;
                            goodsItem.Id = id;
                            list.Add(goodsItem);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any item in the given part bucket passes the per-template
        /// compound test; an unknown part type gives false.
        /// </summary>
        public bool EquipmentIsCompoundForType(EEquipmentType type)
        {
            if (mEquipmentItemFromTypeDic.ContainsKey(type))
            {
                for (var i = 0; i < mEquipmentItemFromTypeDic[type].Count; i++)
                {
                    if (EquipmentIsCompound(mEquipmentItemFromTypeDic[type][i].TemplateID))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Counts the entries of this template that have a nonzero Id, but only when the
        /// prototype's mEquipCostnew is nonzero. For example, with mItemCostnum 3, two owned copies
        /// give a count of 2 and false, while three give true. A template whose mItemCostnum is 0
        /// returns true even with no copies.
        /// </summary>
        public bool EquipmentIsCompound(int id)
        {
            var prot = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id);
            var count = 0;
            for (var i = 0; i < mEquipmentAllList.Count; i++)
            {
                if (mEquipmentAllList[i].TemplateID == id && mEquipmentAllList[i].Id != 0 && prot.mEquipCostnew != 0)
                {
                    count++;
                }
            }

            if (count >= prot.mItemCostnum)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Works in three passes. First it totals Amount per template. Then, for each template, it
        /// marks whether the entry that follows it in the prototype data list can be made. Finally
        /// it reports whether any such follower is marked true.
        /// </summary>
        public bool EquipmentIsCompound()
        {
            var dicts = new Dictionary<int, long>();
            for (var i = 0; i < mEquipmentAllList.Count; i++)
            {
                if (!dicts.ContainsKey(mEquipmentAllList[i].TemplateID))
                {
                    dicts.Add(mEquipmentAllList[i].TemplateID, mEquipmentAllList[i].Amount);
                }
                else
                {
                    dicts[mEquipmentAllList[i].TemplateID] += mEquipmentAllList[i].Amount;
                }
            }

            // Example: template 1001 with a summed Amount of 3, followed in the data list by 1002
            // whose mItemCostnum is 3, sets flag 1002 to true. If the follower were 1005 instead,
            // its flag would be set false, because only the pid one above counts.
            for (var i = 0; i < mEquipmentAllList.Count; i++)
            {
                // The flag for the pid one above is cleared first, so after this pass it is true
                // only if set again below.
                if (mEquipmentIsCompoundDic.ContainsKey(mEquipmentAllList[i].TemplateID + 1))
                    mEquipmentIsCompoundDic[mEquipmentAllList[i].TemplateID + 1] = false;
                ItemPrototype pItemPrototype = null;
                var dataList = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();
                for (var j = 0; j < dataList.Count; j++)
                {
                    if (mEquipmentAllList[i].TemplateID != dataList[j].mPid) continue;
                    if (j + 1 >= dataList.Count) break;
                    // Reads the entry after the match; a template that is the last one in the data
                    // list has no following entry and is skipped.
                    pItemPrototype = PrototypeManager.GetInstance()
                        .GetPrototype<ItemPrototype>(dataList[j + 1].mPid);
                    if (dicts[mEquipmentAllList[i].TemplateID] >= pItemPrototype.mItemCostnum)
                    {
                        if (dataList[j + 1].mPid == mEquipmentAllList[i].TemplateID + 1)
                        {
                            // The indexer adds the key when it is missing, so followers not seen
                            // in InitialEquipmentBag also get a flag.
                            mEquipmentIsCompoundDic[dataList[j + 1].mPid] = true;
                        }
                        else
                        {
                            mEquipmentIsCompoundDic[dataList[j + 1].mPid] = false;
                        }
                    }
                    else if (mEquipmentAllList[i].Amount != 0)
                    {
                        // With too few copies, the flag is forced false only when this entry has a
                        // nonzero Amount; zero-amount placeholders leave it untouched.
                        mEquipmentIsCompoundDic[dataList[j + 1].mPid] = false;
                    }

                    break;
                }
            }

            // Repeats the follower lookup and returns true at the first follower flagged true.
            for (var i = 0; i < mEquipmentAllList.Count; i++)
            {
                var dataList = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();
                for (var j = 0; j < dataList.Count; j++)
                {
                    if (mEquipmentAllList[i].TemplateID != dataList[j].mPid) continue;
                    if (j + 1 >= dataList.Count) break;
                    var prot = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(dataList[j + 1].mPid);
                    if (mEquipmentIsCompoundDic.ContainsKey(prot.mPid))
                        if (mEquipmentIsCompoundDic[prot.mPid])
                        {
                            return true;
                        }

                    break;
                }
            }

            return false;
        }


        /// <summary>
        /// Notification handler that rebuilds the equipment lists from the current bag, recomputes
        /// the compound flag and sends it to RedPointModule as the Compound red point.
        /// </summary>
        private void IsRedPoint(Notification handler)
        {
            var tempData = new List<GoodsItem>();
            tempData.AddRange(mItemModule.GetItemListByType(EItemTypeID.Equip));
            mEquipmentAllList = tempData;

            InitialEquipmentBag();
            var isShow = EquipmentIsCompound();

            var redModule = ModuleManager.Instance.GetModule<RedPointModule>();
            redModule.SendIsShowRedPoint(EnumRedPointID.Compound, isShow);
        }

        /// <summary>
        /// For a card with fewer than 4 recorded items, looks for an owned item in a part type the
        /// card has nothing in. With 4 or more, looks for a higher template in the same part as
        /// each equipped item. A card with no record checks whether any part has an owned item.
        /// </summary>
        public bool SelectHasEquipmentForCard(long id)
        {
            if (mQuickSelectEquipment.ContainsKey(id))
            {
                if (mQuickSelectEquipment[id].Count < 4)
                {
                    var temp = new List<int>();
                    var check = true;
                    for (var j = 0; j < mQuickSelectEquipment[id].Count; j++)
                    {
                        var prot =
                            PrototypeManager.GetInstance()
                                .GetPrototype<ItemPrototype>(mQuickSelectEquipment[id][j].TemplateID);
                        temp.Add(prot.mPartType);
                    }

                    // Parts the card already has are skipped, and the first other part with an
                    // owned candidate returns true.
                    for (var i = 0; i < EquipmentModule.EQUIPCOUNT; i++)
                    {
                        if (temp.Count == 0)
                        {
                            check = SelectHasEquipment(i);
                        }
                        else
                        {
                            for (var j = 0; j < temp.Count; j++)
                            {
                                if (!temp.Contains(i))
                                {
                                    check = SelectHasEquipment(i);
                                    if (check == true) return true;
                                }
                            }
                        }
                    }

                    return check;
                }
                else
                {
                    for (var i = 0; i < mQuickSelectEquipment[id].Count; i++)
                    {
                        var prot =
                            PrototypeManager.GetInstance()
                                .GetPrototype<ItemPrototype>(mQuickSelectEquipment[id][i].TemplateID);
                        if (SelectHasEquipment(prot.mPartType, prot.mPid))
                        {
                            return true;
                        }
                    }
                }
            }
            else
            {
                for (var i = 0; i < EquipmentModule.EQUIPCOUNT; i++)
                {
                    if (SelectHasEquipment(i))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// index is cast directly to EEquipmentType. Returns true when that bucket has an item with
        /// Amount above 0 and TemplateID greater than pid. With the default pid of 0 any owned item
        /// counts; with pid 1003, only owned templates above 1003 do.
        /// </summary>
        public bool SelectHasEquipment(int index, int pid = 0)
        {
            if (mEquipmentItemFromTypeDic.ContainsKey((EEquipmentType) index))
            {
                for (var i = 0; i < mEquipmentItemFromTypeDic[(EEquipmentType) index].Count; i++)
                {
                    if (mEquipmentItemFromTypeDic[(EEquipmentType) index][i].Amount > 0 &&
                        mEquipmentItemFromTypeDic[(EEquipmentType) index][i].TemplateID > pid)
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Both notifications share IsRedPoint and are removed in OnRelease, so each bag refresh or
        /// red point request rebuilds the lists.
        /// </summary>
        protected override void OnLoad()
        {
            base.OnLoad();
            MessageController.Instance.AddNotification("REQ_REDPOINT", IsRedPoint, false);
            MessageController.Instance.AddNotification("refresh_bag_UI", IsRedPoint, false);
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            MessageController.Instance.RemoveNotification("REQ_REDPOINT", IsRedPoint);
            MessageController.Instance.RemoveNotification("refresh_bag_UI", IsRedPoint);
        }
    }
}
