/*
 * Two list cells for the shop and VIP screens: RechargeCell shows one charge offer and hands it
 * back through a buy callback, and VipDesCell shows one perk row of a VIP level. Both look up
 * their child widgets by name in Awake, so SetData must run after Awake. VipDesCell owns the item
 * icons it creates: each SetData first releases the icons from the previous call and then builds
 * new ones, but only for row 0.
 */
using System;
using System.Collections.Generic;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;
using PELROZO;

/// <summary>
/// One recharge offer (ChargePrototype): what it gives, its price, and the buy button.
/// </summary>
public class RechargeCell : MonoBehaviour
{
    private ItemCell mItemCell;
    private Text mNameText;
    private Text mCountText;
    private Text mPriceText;
    private ChargePrototype mData;
    private Action<ChargePrototype> mBuyCallBack;

    private void Awake()
    {
        mItemCell = Utilities.GetChild<ItemCell>(transform, "ItemCell");
        mNameText = Utilities.GetChild<Text>(transform, "Text_name");
        mCountText = Utilities.GetChild<Text>(transform, "Text_count");
        mPriceText = Utilities.GetChild<Text>(transform, "Text_price");
        Utilities.GetChild<Button>(transform, "Button_buy", OnClickBuy);
    }

    public void SetData(ChargePrototype data, int index, Action<ChargePrototype> buyCallBack)
    {
        mData = data;
        mBuyCallBack = buyCallBack;
        // The offer's item and base amount drive the icon; the bonus amount appears only in the
        // count text.
        mItemCell.SetData(data.mItemId, data.mItemNum, 0, null, TipsOpenByUIType.Reward, 0);
        mNameText.text = data.mEnName;
        // With a bonus, mItemNum 60 and mGiveItemNum 6 show as "60+6". With a bonus of 0 or less,
        // only "60" shows.
        mCountText.text = data.mGiveItemNum > 0 ? string.Format("{0}+{1}", data.mItemNum, data.mGiveItemNum) : data.mItemNum.ToString();
        mPriceText.text = data.mConsumeCountDes;
    }

    private void OnClickBuy()
    {
        // A click before SetData, or with a null callback, does nothing.
        if (mBuyCallBack != null && mData != null)
        {
            mBuyCallBack(mData);
        }
    }
}

/// <summary>
/// One row of a VIP level's perks (VipPrototype). Row 0 lists the level's gift items, whose tips
/// open in the given panel; rows 1 to 7 show one number each: idle income bonus, double battles,
/// hero bag bonus, daily dungeon buys, draw energy, extra diamonds, spot gold bonus.
/// </summary>
public class VipDesCell : MonoBehaviour
{
    private const string itemPath = "Prefab/UI/BagUI/ItemCell";

    private Text mValueText;
    private Transform mItemGrid;
    private EquipTipsPanel mTipsPanel;
    private List<GameObject> mItemCells = new List<GameObject>();

    private void Awake()
    {
        mValueText = Utilities.GetChild<Text>(transform, "Text_value");
        mItemGrid = Utilities.GetChild<Transform>(transform, "ItemGrid");
    }

    public void SetData(int vipLevel, EquipTipsPanel tipsPanel, int index)
    {
        mTipsPanel = tipsPanel;
        // Icons from the previous call go back to GameObjectManager, so calling SetData again for
        // another level or row never stacks icons.
        for (int i = 0; i < mItemCells.Count; i++)
        {
            GameFramework.GameObjectManager.Instance.ReleaseGameObject(mItemCells[i], false);
        }
        mItemCells.Clear();
        // The value is cleared first, so an unknown level or a row index outside 0 to 7 is left
        // blank.
        mValueText.text = string.Empty;

        VipPrototype vip = PrototypeManager.GetInstance().GetPrototype<VipPrototype>(vipLevel, false);
        if (vip == null)
        {
            return;
        }
        switch (index)
        {
            case 0:
                for (int i = 0; i < vip.mItemId.Count; i++)
                {
                    GameObject go = GameFramework.GameObjectManager.Instance.InstantiatePrefab(itemPath);
                    go.name = itemPath;
                    go.transform.SetParent(mItemGrid, false);
                    mItemCells.Add(go);
                    // mItemNum may be shorter than mItemId, and a missing count shows as 0. With
                    // ids [a, b] and counts [5], b gets 0.
                    long count = i < vip.mItemNum.Count ? vip.mItemNum[i] : 0;
                    Utilities.GetComponent<ItemCell>(go).SetData(vip.mItemId[i], count, 0, OnClickItem, TipsOpenByUIType.Reward, 0);
                }
                break;
            case 1: mValueText.text = vip.mHookAdded.ToString(); break;
            case 2: mValueText.text = vip.mDoubleBattle.ToString(); break;
            case 3: mValueText.text = vip.mCardBagAdded.ToString(); break;
            case 4: mValueText.text = vip.mBuyDailyNum.ToString(); break;
            case 5: mValueText.text = vip.mDrawEnergy.ToString(); break;
            case 6: mValueText.text = vip.mExtraDiamond.ToString(); break;
            case 7: mValueText.text = vip.mSpotGoldAdded.ToString(); break;
        }
    }

    private void OnClickItem(ItemCell cell, ItemPrototype data, long itemID)
    {
        // Without a tips panel, clicking an item does nothing.
        if (mTipsPanel == null)
        {
            return;
        }
        // Only Id is filled in, taken from the item prototype's row id.
        GoodsItem goodsItem = new GoodsItem();
        goodsItem.Id = data.mPid;
        mTipsPanel.Active(new EquipTipsPanel.Parma(data, goodsItem, TipsOpenByUIType.Reward));
    }
}
