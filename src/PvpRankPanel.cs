/*
 * Shows the leaderboard for list type 10 in 100-row pages, up to 5000 rows, with a fixed own-rank
 * row. OnInitial asks for rows 1 to 100 under a connecting overlay. Each GET_RANK_LIST reply
 * appends rows to mItemList, raises the scroll's totalCount and refreshes the own-rank cell.
 * OnRefreshItemData binds rows on demand and asks for the next page at the end. Two flags stop
 * paging: mIsRequesting while a reply is due, and mNoMoreRows after an empty reply.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using PELROZO;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class PvpRankPanel: BaseRankPanel
{
    private LoopVerticalScrollRect mScroll;
    private PvpRankCell mPvpRankCell;
    private RankModule mRankModule;
    private RankItem mSelfRankInfo;
    private RepeatedField<RankItem> mResItemList;
    /// <summary>
    /// This stays true until the first non-empty reply creates the scroll cells.
    /// </summary>
    private bool isInitial = true;
    private bool mIsRequesting = false;
    /// <summary>
    /// Once set by an empty reply, this is never cleared, so paging stops for the life of this
    /// panel object.
    /// </summary>
    private bool mNoMoreRows = false;
    /// <summary>
    /// Holds all rows received so far, in order; scroll index i shows mItemList[i].
    /// </summary>
    private List<RankItem> mItemList=new List<RankItem>();
    public PvpRankPanel(Transform parentTransform)
        : base(parentTransform, "RankUI/PvpRankPanel")
    {
		
    }

    protected override void OnAwake(object data = null)
    {
        mRankModule = ModuleManager.Instance.GetModule<RankModule>();
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mPvpRankCell = Utilities.GetChild<PvpRankCell>(mTransform, "PvpRankCell");
    }

    protected override void OnActive(object data=null)
    {
        base.OnActive(data);
        // Removing before adding leaves one subscription after repeated activations.
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
        MessageController.Instance.AddNotification("GET_RANK_LIST", GetRankList);
        // A reply missed while hidden would leave the flag set, so activation clears it.
        mIsRequesting = false;
    }

    protected override void OnInitial()
    {
        base.OnInitial();
        InitialRank();
    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }
	
	protected override void OnHide()
    {
        base.OnHide();
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
    }


    private void InitialRank()
    {
        // The first request asks for rows 1 to 100 for the local player's role.
        mRankModule.ReqGetRankList(10, 1, 100, PlayerSelf.Instance.RoleID);
        UIManager.OpenConnectingUI(false,null,false);

    }

    private void ShowCells(int scrollCount)
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/RankUI/PvpRankCell";
            // The handler is removed, then added, so it is attached only once.
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mScroll.totalCount = scrollCount;
            mScroll.RefillCells();
        }
    }


    private void OnRefreshItemData(Transform item, int index)
    {
        // The end row pages only while the loaded rows are a whole number of 100-row pages below
        // 5000. For example, 200 rows asks for 201 to 300, while 250 rows does not.
        if (index >= mScroll.totalCount - 1 && mItemList.Count % 100 == 0 && mItemList.Count<5000)
        {
            // A pending request or an earlier empty reply blocks another request.
            if (!mIsRequesting && !mNoMoreRows)
            {
                mIsRequesting = true;
                mRankModule.ReqGetRankList(10, mItemList.Count + 1, mItemList.Count + 100, PlayerSelf.Instance.RoleID);
            }
            if (index >= mScroll.totalCount)
            {
                return;
            }
        }
        if (item != null)
        {
            PvpRankCell rankItem = Utilities.GetComponent<PvpRankCell>(item.gameObject);
            if (rankItem != null)
            {
                rankItem.SetData(mItemList[index], OnClick);
            }
        }
    }


    private void GetRankList(Notification hanlder)
    {
        UIManager.CloseConnectingUI();
        mIsRequesting = false;
        Res_SC_GetRankListMessage list = (Res_SC_GetRankListMessage)hanlder.Content;
        mResItemList = list.RankList;
        mSelfRankInfo = list.SelfRankinfo;
        // The own-rank cell is refreshed from every reply, including an empty one.
        mPvpRankCell.SetData(mSelfRankInfo, OnClick);
        if (mResItemList.Count==0)
        {
            mNoMoreRows = true;
            return;
        }
        for (int i=0;i<mResItemList.Count;i++)
        {
            mItemList.Add(mResItemList[i]);
        }
        // Appending before raising the count keeps each index the scroll can ask for within
        // mItemList. On the first reply, ShowCells uses the page size, for example 100.
        mScroll.totalCount += mResItemList.Count;
        if (isInitial)
        {
            ShowCells(mResItemList.Count);
            isInitial = false;
        }
        
    }

    private void OnClick(RankItem item)
    {
        // This requests the tapped player's data by role id.
        ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(item.BaseInfo.RoleID);
    }
}
