/*
 * Pops up a blurred list of every PVPProfitPrototype, with one reused PVPRewardViewOBJ row per
 * entry in a looping vertical scroll. The data is loaded and the rows are filled only after the
 * open effect finishes. Any click closes the page through the close effect. Hiding clears the
 * scroll's pooled rows.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;
using ProtoMessage;
using System;
using System.Collections.Generic;
using PELROZO;
using DG.Tweening;

public class PVPRewardViewUI : BaseUI
{
    private LoopVerticalScrollRect mScroll;
    private List<PrototypeData> mDataList;

    public PVPRewardViewUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/PVPRewardViewUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();

        Utilities.GetChild<Button>(mTransform, "Button", this.OnClick);
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
    }

    protected override void OnActive()
    {
        base.OnActive();
        Utilities.PlayUIOpenEffect(mTransform, () =>
        {
            mDataList = PrototypeManager.GetInstance().GetDataListByType<PVPProfitPrototype>();
            ShowCells();
        });
    }

    protected override void OnHide()
    {
        base.OnHide();
        ScrollResourceManager.Instance.ClearScrollPool(mScroll.prefabName);
    }

    private void OnClick()
    {
        GameObject go = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (go == null)
        {
            return;
        }
        //根据名字辨别点击的按钮
        switch (go.name)
        {
            // Every button, whatever its name, closes the page once the close effect ends.
            default:
                Utilities.PlayUICloseEffect(mTransform, () =>
                {
                    UIManager.ClosePage(this);
                });
                break;
        }

    }

    private void ShowCells()
    {
        mScroll.ClearCells();
        mScroll.prefabName = "Prefab/UI/PVPUI/PVPRewardViewOBJ";
        // Removing before adding leaves the handler subscribed exactly once, even though ShowCells
        // runs on every open.
        mScroll.refreshItemDataFunc -= OnRefreshItemData;
        mScroll.refreshItemDataFunc += OnRefreshItemData;

        // The row count equals the prototype count, so RefillCells asks OnRefreshItemData for each
        // index.
        mScroll.totalCount = mDataList.Count;
        mScroll.RefillCells();
    }

    void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            PVPRewardViewOBJ itemCell = Utilities.GetComponent<PVPRewardViewOBJ>(item.gameObject);
            if (itemCell == null)
            {
                return;
            }
            // The index is checked against the list, so a row past the data is left unchanged.
            if (index < mDataList.Count)
            {
                itemCell.Show(mDataList[index] as PVPProfitPrototype);
            }
        }
    }

}
