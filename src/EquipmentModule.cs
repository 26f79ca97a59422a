/*
 * Builds the player's equipment lists from the item module and item prototypes, and works out
 * whether any item can be combined into its next level to drive the Compound red point. The
 * constructor builds the lists, and the REQ_REDPOINT and refresh_bag_UI notifications rebuild them
 * and recompute the red point. Prototypes with part type 0 to 3 that the player lacks are added
 * with amount 0. Combinability is stored under the next prototype's pid, which counts as an
 * upgrade only when it equals the owned pid plus 1.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtoMessage;

public class EquipmentModule : BaseObject
{
    private ItemModule                                                      mItemModule;
    public List<GoodsItem>                                                  mEquipmentAllList;
    /*下面用pid+1处理合成功能，所以字典存储用pid+1的方式*/
    public Dictionary<EEquipmentType, List<GoodsItem>>                      mEquipmentItemFromTypeDic = new Dictionary<EEquipmentType, List<GoodsItem>>();
    /// <summary>
    /// Maps each card id to its equipped items in slot order 0 to 5, filled by UpdateEquipment.
    /// </summary>
    public Dictionary<long, List<GoodsItem>>                                mQuickSelectEquipment = new Dictionary<long, List<GoodsItem>>();/*一键穿戴要用*/
    /// <summary>
    /// Maps each pid to whether it can be made now. Keys are added for every listed item, and
    /// values are set by the EquipmentIsCompound methods.
    /// </summary>
    public Dictionary<int, bool>                                            mEquipmentIsCompoundDic = new Dictionary<int, bool>();
    public bool mIsRed = true;

    /// <summary>
    /// 生成背包构造函数
    /// </summary>
    public EquipmentModule()
    {
        AutoRegisterToModuleManager = true;
        // The bag is built in the constructor, before OnLoad, and reads ItemModule from
        // ModuleManager at that point.
        InitialEquipmentBag();
    }

    /// <summary>
    /// 初始化
    /// </summary>
    public void InitialEquipmentBag()
    {
        mItemModule = ModuleManager.Instance.GetModule<ItemModule>();
        List<GoodsItem> list = new List<GoodsItem>();
        list.AddRange(mItemModule.GetItemListByType(EItemTypeID.Equip));
        mEquipmentAllList = list;

        // Type lists are emptied rather than replaced, so existing references to them stay valid
        // across rebuilds.
        foreach (List<GoodsItem> typeList in mEquipmentItemFromTypeDic.Values)
        {
            typeList.Clear();
        }

        List<PrototypeData> preItemList = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();
        for(int i = 0; i < preItemList.Count; i++)
        {
            // Index 0 is skipped, so the first prototype in the table never gets a placeholder
            // here.
            if (i - 1 < 0)
                continue;
            ItemPrototype currenPT = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(preItemList[i].mPid);
            ItemPrototype lastPT = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(preItemList[i-1].mPid);
            if (currenPT.mPartType == 0 || currenPT.mPartType == 1 || currenPT.mPartType == 2 || currenPT.mPartType == 3)
            {
                if (!mEquipmentIsCompoundDic.ContainsKey(preItemList[i].mPid))
                {
                    mEquipmentIsCompoundDic.Add(preItemList[i].mPid, false);
                }

                //-----------添加空的装备道具
                bool isHaveItem = false;
                // Example: if prototype 1001 has part type 2 and nothing owned matches it, a
                // GoodsItem with TemplateID 1001 and Amount 0 is appended.
                for (int j = 0; j < mEquipmentAllList.Count; j++)
                {
                    if(mEquipmentAllList[j].TemplateID == preItemList[i].mPid)
                    {
                        isHaveItem = true;
                    }
                }
                if (!isHaveItem)
                {
                    GoodsItem goods = new GoodsItem();
                    goods.TemplateID = preItemList[i].mPid;
                    goods.Amount = 0;
                    mEquipmentAllList.Add(goods);
                }
            }
        }

        // Each item goes into its part type's list and into the ALL list, so ALL holds every item
        // once per rebuild.
        for (int i = 0; i < mEquipmentAllList.Count; ++i)
        {
            if(!mEquipmentIsCompoundDic.ContainsKey(mEquipmentAllList[i].TemplateID))
            {
                mEquipmentIsCompoundDic.Add(mEquipmentAllList[i].TemplateID, false);
            }

            ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(mEquipmentAllList[i].TemplateID);
            EEquipmentType equipmentType = (EEquipmentType)prototype.mPartType;
            List<GoodsItem> equipmentList = null;
            if (!mEquipmentItemFromTypeDic.TryGetValue(equipmentType, out equipmentList))
            {
                equipmentList = new List<GoodsItem>();
                mEquipmentItemFromTypeDic.Add(equipmentType, equipmentList);
            }
            equipmentList.Add(mEquipmentAllList[i]);
            List<GoodsItem> equipmentAllList = null;
            if (!mEquipmentItemFromTypeDic.TryGetValue(EEquipmentType.ALL, out equipmentAllList))
            {
                equipmentAllList = new List<GoodsItem>();
                mEquipmentItemFromTypeDic.Add(EEquipmentType.ALL, equipmentAllList);
            }
            equipmentAllList.Add(mEquipmentAllList[i]);
        }
    }

    /// <summary>
    /// 更新装备栏
    /// </summary>
    public void UpdateEquipment(Res_SC_LoginMessage dataMessage)
    {
        if (dataMessage.CardInfo != null)
        {
            int count = dataMessage.CardInfo.Count;
            List<PrototypeData> prototypelist = PrototypeManager.GetInstance().GetDataListByType<CardPrototype>();
            for (int i = 0; i < count; i++)
            {
                CardInfo card = dataMessage.CardInfo[i];
                // Cards without equipment get no entry.
                if (card.Equipment.Count != 0)
                {
                    long id = card.Id;
                    List<GoodsItem> equipmentList = new List<GoodsItem>();
                    // A card id already in the dictionary makes Add throw, so each id may appear
                    // only once across calls.
                    mQuickSelectEquipment.Add(id, equipmentList);

                    // Slots 0 to 5 are walked in order and every piece whose Idx matches is added,
                    // so the list is ordered by slot, and pieces with any other Idx are left out.
                    for (int j = 0; j < 6; j++)
                    {
                        int pid = 0;
                        for (int k = 0; k < card.Equipment.Count; k++)
                        {
                            if (card.Equipment[k].Idx == j)
                            {
                                pid = card.Equipment[k].Pid;
                                GoodsItem goods = new GoodsItem();
                                goods.TemplateID = pid;
                                equipmentList.Add(goods);
                            }
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// 红点是否显示
    /// </summary>
    public void EquipmentIsCompound(int id)
    {
        // Marks id as combinable when an owned entry has at least mItemCostnum of it and
        // mEquipCostnew is non-zero. Example: cost 3 with amount 4 sets true, and amount 2 sets
        // false.
        ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(id);
        for (int i = 0; i < mEquipmentAllList.Count; i++)
        {
            if (mEquipmentAllList[i].TemplateID == id && mEquipmentAllList[i].Amount >= prototype.mItemCostnum && prototype.mEquipCostnew != 0)
            {
                mEquipmentIsCompoundDic[id] = true;
                return;
            }
        }
        mEquipmentIsCompoundDic[id] = false;
    }
    public bool EquipmentIsCompound()
    {
        //预清零
        for (int i = 0; i < mEquipmentAllList.Count; ++i)
        {
            // The key pid+1 is reset to false first, but only if it already exists.
            if (mEquipmentIsCompoundDic.ContainsKey(mEquipmentAllList[i].TemplateID + 1))
            {
                mEquipmentIsCompoundDic[mEquipmentAllList[i].TemplateID + 1] = false;
            }
            ItemPrototype prototype = null;//专门用来获取所需材料量
            List<PrototypeData> prototypelist = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();
            // Finds the owned item's position in the prototype table, then treats the next entry
            // as the upgrade target and reads the cost from it.
            for (int j = 0; j < prototypelist.Count; j++)
            {
                if (mEquipmentAllList[i].TemplateID == prototypelist[j].mPid)
                {
                    // Reads entry j+1; an owned item matching the last prototype has no next
                    // entry and is skipped.
                    if (j + 1 >= prototypelist.Count)
                        break;
                    prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(prototypelist[j + 1].mPid);

                    if (mEquipmentAllList[i].Amount >= prototype.mItemCostnum)//判断是否可以合成
                    {
                        // Example: owned 2001 with enough amount and next entry 2002 marks 2002
                        // true. If the next entry were 2005, 2005 would be set to false instead.
                        if (prototypelist[j + 1].mPid == mEquipmentAllList[i].TemplateID + 1)//判断是否是下一级装备
                        {
                            mEquipmentIsCompoundDic[prototypelist[j + 1].mPid] = true;
                        }
                        else
                        {
                            mEquipmentIsCompoundDic[prototypelist[j + 1].mPid] = false;
                        }
                    }
                    else
                    {
                        mEquipmentIsCompoundDic[prototypelist[j + 1].mPid] = false;
                    }
                    break;
                }
            }
        }

        // Returns true as soon as any owned item's next prototype is marked true. It returns false
        // otherwise, including for an empty list.
        for (int i = 0; i < mEquipmentAllList.Count; ++i)
        {
            List<PrototypeData> prototypelist = PrototypeManager.GetInstance().GetDataListByType<ItemPrototype>();
            for (int j = 0; j < prototypelist.Count; j++)
            {
                if (mEquipmentAllList[i].TemplateID == prototypelist[j].mPid)
                {
                    if (j + 1 >= prototypelist.Count)
                        break;
                    ItemPrototype prototype = PrototypeManager.GetInstance().GetPrototype<ItemPrototype>(prototypelist[j + 1].mPid);
                    if (mEquipmentIsCompoundDic.ContainsKey(prototype.mPid) && mEquipmentIsCompoundDic[prototype.mPid])
                    {
                        return true;
                    }
                    break;
                }
            }
        }
        return false;
    }

    private void IsRedPoint(Notification handler)
    {
        List<GoodsItem> list = new List<GoodsItem>();
        list.AddRange(mItemModule.GetItemListByType(EItemTypeID.Equip));
        mEquipmentAllList = list;

        // InitialEquipmentBag rebuilds the list and the per-type lists.
        InitialEquipmentBag();
        bool isShow = EquipmentIsCompound();
        RedPointModule redpointModule = ModuleManager.Instance.GetModule<RedPointModule>();
        // The result turns the Compound red point on or off.
        redpointModule.SendIsShowRedPoint(EnumRedPointID.Compound, isShow);
    }

    /// <summary>
    /// 判断选择的装备中是否有装备
    /// </summary>
    public bool SelectHasEquipment(int index, int pid = 0)
    {
        // True when the part-type list has an item with amount above 0 and TemplateID above pid;
        // with the default pid 0, any owned item counts. index is cast straight to EEquipmentType.
        if (mEquipmentItemFromTypeDic.ContainsKey((EEquipmentType)index))
        {
            for (int i = 0; i < mEquipmentItemFromTypeDic[(EEquipmentType)index].Count; i++)
            {
                if (mEquipmentItemFromTypeDic[(EEquipmentType)index][i].Amount > 0 && mEquipmentItemFromTypeDic[(EEquipmentType)index][i].TemplateID > pid)
                {
                    return true;
                }
            }
        }
        return false;
    }

    protected override void OnLoad()
    {
        base.OnLoad();
        // Both notifications run the same rebuild and red-point check.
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
