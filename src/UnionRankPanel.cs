/*
 * Ranking tab that lists guild ranks in a recycling vertical scroll and shows the player's own
 * guild rank in a separate cell. OnInitial asks the UnionModule for rank info. The
 * FACTION_RANK_INFO notification, subscribed while the panel is active, delivers a
 * Res_SC_FactionRankInfo. Its list is copied into mResRankInfoList, and its own-rank entry drives
 * the self cell. The scroll then refills and gets each row's data from OnRefreshItemData by index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Linq;
using ProtoMessage;
using Google.Protobuf.Collections;
using PELROZO;

public class UnionRankPanel : BaseRankPanel
{
    private LoopVerticalScrollRect mScroll;
    private UnionRankCell mUnionRankCell;
    private UnionModule mUnionModule;
    /// <summary>
    /// Backing list for the scroll. ShowCells sets totalCount from its count.
    /// </summary>
    RepeatedField<FactionRankInfo> mResRankInfoList = new RepeatedField<FactionRankInfo>();
    private Transform mNoUnionBg;
    private bool isInitial = true;
    private FactionRankInfo mSelfRankInfo;

    #region LifeCircle

    public UnionRankPanel(Transform parentTransform) : base(parentTransform, "RankUI/UnionRankPanel") { }

    protected override void OnAwake(object data = null)
    {
        mUnionModule = ModuleManager.Instance.GetModule<UnionModule>();
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mUnionRankCell = Utilities.GetChild<UnionRankCell>(mTransform, "UnionRankCell");
        mNoUnionBg = Utilities.GetChild<Transform>(mTransform, "Image_noUnionBg");
        // Visibility is toggled through scale rather than SetActive. Zero scale hides the no-guild
        // background until a response says otherwise.
        mNoUnionBg.localScale = Vector3.zero;
    }

    protected override void OnActive(object data = null)
    {
        base.OnActive(data);
        // Removing before adding keeps a single subscription when the panel is activated more than
        // once.
        MessageController.Instance.RemoveNotification(UnionModule.FACTION_RANK_INFO, GetRankList);
        MessageController.Instance.AddNotification(UnionModule.FACTION_RANK_INFO, GetRankList);

    }

    protected override void OnInitial()
    {
        base.OnInitial();
        InitialRank();
    }

    protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification(UnionModule.FACTION_RANK_INFO, GetRankList);
    }

    #endregion

    private void InitialRank()
    {
        mUnionModule.ReqFactionRankInfo();
    }

    private void ShowCells()
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/RankUI/UnionRankCell";
            // Removing and then adding the handler keeps it from being registered twice across
            // refreshes.
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mScroll.totalCount = mResRankInfoList.Count;
            mScroll.RefillCells();
        }
    }

    private void OnRefreshItemData(Transform item, int index)
    {
        // Rows at or past the end of the list get no data. With a list of 10, index 10 returns
        // here.
        if(index>= mScroll.totalCount-1)
        {
            if (index >= mResRankInfoList.Count)
            {
                return;
            }
        }
        if (item != null)
        {
            var cell = Utilities.GetComponent<UnionRankCell>(item.gameObject);
            if (cell != null)
            {
                cell.SetData(mResRankInfoList[index]);
            }
        }
    }

    private void GetRankList(Notification hanlder)
    {
        var resRankList = (Res_SC_FactionRankInfo)hanlder.Content;
        // Entries are replaced, so every response shows only the guilds it carries.
        mResRankInfoList.Clear();
        mResRankInfoList.AddRange(resRankList.RankInfo);
        mSelfRankInfo = resRankList.MyRankInfo;
        // A null MyRankInfo means the player has no guild. In that case the self cell is shrunk to
        // zero and the no-guild background is shown instead.
        if (mSelfRankInfo != null)
        {
            mUnionRankCell.SetData(mSelfRankInfo);
            mNoUnionBg.localScale = Vector3.zero;
            mUnionRankCell.transform.localScale = Vector3.one;
        }
        else
        {
            mNoUnionBg.localScale = Vector3.one;
            mUnionRankCell.transform.localScale = Vector3.zero;
        }
        ShowCells();
    }
}
