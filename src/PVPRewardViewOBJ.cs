/*
 * Fills one row of the PVP reward list with a rank's icon, name, minimum cups and reward items,
 * spawning one item cell per reward into the grid. Cells from the previous Show are released
 * before new ones are made, since the row is reused. The reach marker is shown only when the
 * rank's pid equals the module's mRandIndex.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GameFramework;
using PELROZO;

public class PVPRewardViewOBJ : MonoBehaviour
{
    [SerializeField]
    private Image mImgQ;
    [SerializeField]
    private SetArtText mTxtName;
    [SerializeField]
    private Text mCups;
    [SerializeField]
    private RectTransform mReach;
    [SerializeField]
    private GridLayoutGroup mGrid;

    List<ItemCell> mItemCellList;

    string ItemName = "Prefab/UI/BagUI/ItemCell";

    private void OnEnable()
    {
        // Hidden on each enable; only ShowItems makes it visible again, for the matching rank.
        mReach.transform.localScale = Vector3.zero;
    }

    public void Show(PVPProfitPrototype data)
    {
        Sprite icon = ResourcesManager.LoadUISprite(data.mIcon);
        if (icon != null)
        {
            mImgQ.sprite = icon;
        }
        mTxtName.Keys = Utilities.GetLanguage(data.mName);
        mCups.text = data.mRankMin.ToString();
        ShowItems(data);
    }

    void ShowItems(PVPProfitPrototype data)
    {
        if (mItemCellList == null)
        {
            mItemCellList = new List<ItemCell>();
        }

        ClearItemList();
        // Both lists must be non-null to show any items; mRankProfitNum is read at the same index
        // as mRankProfit, so it needs at least as many entries.
        var count = data.mRankProfit != null && data.mRankProfitNum != null ? data.mRankProfit.Count : 0;
        for (int i = 0; i < count; i++)
        {
            int id = data.mRankProfit[i];
            int num = data.mRankProfitNum[i];
            GameObject go = GameObjectManager.Instance.InstantiatePrefab(ItemName);
            go.name = ItemName;
            float scale = 1.0f;
            // Parented under the grid so that the layout group positions the cell.
            go.transform.parent = mGrid.transform;
            go.transform.localScale = Vector3.one * scale;
            ItemCell itemCell = Utilities.GetComponent<ItemCell>(go);
            itemCell.SetData(id, num, 0, null, TipsOpenByUIType.Reward, 0);
            mItemCellList.Add(itemCell);
        }

        var pvpModule = ModuleManager.Instance.GetModule<PVPModule>();
        // Shows the marker only on the row whose pid matches the module's mRandIndex.
        if (data.mPid == pvpModule.mRandIndex)
        {
            mReach.transform.localScale = Vector3.one;
        }

    }

    void OnDisable()
    {
    }

    protected void OnDestroy()
    {
        if (mItemCellList != null)
        {
            mItemCellList = null;
        }
    }

    private void ClearItemList()
    {
        if (mItemCellList != null)
        {
            foreach (var element in mItemCellList)
            {
                GameObjectManager.Instance.ReleaseGameObject(element.gameObject);
            }

            mItemCellList.Clear();
        }
    }

}
