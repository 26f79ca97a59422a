/*
 * Shows the paged leaderboard for list type 5 in a recycling vertical scroll, plus a fixed row for
 * the local player. OnInitial asks for rows 1 to 100 and shows a connecting overlay. Each
 * GET_RANK_LIST reply closes the overlay, refreshes the own-rank row, appends its rows to
 * mItemList and grows the scroll's count. The scroll calls OnRefreshItemData per visible row; it
 * binds mItemList[index] and asks for the next page at the end. Replies are heard only between
 * OnActive and OnHide.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using PELROZO;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class HighRankPanel: BaseRankPanel
{
    private LoopVerticalScrollRect mScroll;
    private HighRankCell mHighRankCell;
    private RankModule mRankModule;
    private RankItem mSelfRankInfo;
    /// <summary>
    /// This holds only the latest reply's rows; the full list builds up in mItemList.
    /// </summary>
    private RepeatedField<RankItem> mResItemList;
    /// <summary>
    /// True until the first non-empty reply builds the scroll cells; after that, replies only raise
    /// totalCount.
    /// </summary>
    private bool isInitial = true;
    private bool mIsRequesting = false;
    /// <summary>
    /// Holds every row received so far, in arrival order, so scroll index i shows mItemList[i].
    /// </summary>
    private List<RankItem> mItemList=new List<RankItem>();

	public HighRankPanel(Transform parentTransform)
		:base(parentTransform, "RankUI/HighRankPanel")
	{
		
	}

    protected override void OnAwake(object data = null)
    {
        mRankModule = ModuleManager.Instance.GetModule<RankModule>();
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mHighRankCell = Utilities.GetChild<HighRankCell>(mTransform, "HighRankCell");
    }

    protected override void OnActive(object data=null)
    {
        base.OnActive(data);
        // Removing the handler first keeps a single subscription when the panel is activated
        // again.
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
        MessageController.Instance.AddNotification("GET_RANK_LIST", GetRankList);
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
        // With the listener removed, a reply that arrives while hidden could not clear the flag,
        // so it is reset here to let paging resume.
        mIsRequesting = false;
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
    }


    private void InitialRank()
    {
        // The local player's role id goes with each request; the reply's SelfRankinfo fills the
        // fixed row.
        mRankModule.ReqGetRankList(5, 1, 100, PlayerSelf.Instance.RoleID);
        UIManager.OpenConnectingUI();

    }

    private void ShowCells(int scrollCount)
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/RankUI/HighRankCell";
            // Unsubscribing before subscribing keeps one handler if ShowCells runs more than once.
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mScroll.totalCount = scrollCount;
            mScroll.RefillCells();
        }
    }


    private void OnRefreshItemData(Transform item, int index)
    {
        // Reaching the last cell asks for the next page. It goes out only when the loaded count is
        // a whole number of pages, e.g. 200 rows asks for 201 to 300, while a short page such as
        // 150 rows means the list has ended. A pending request blocks another until its reply
        // arrives, so scrolling again does not ask for the same page twice.
        if (index >= mScroll.totalCount - 1)
        {
            if (!mIsRequesting && mItemList.Count % 100 == 0 && mItemList.Count<5000)
            {
                mIsRequesting = true;
                mRankModule.ReqGetRankList(5, mItemList.Count + 1, mItemList.Count + 100, PlayerSelf.Instance.RoleID);
            }
            // An index past the loaded rows has no item to bind.
            if (index >= mScroll.totalCount)
            {
                return;
            }
        }
        if (item != null)
        {
            HighRankCell rankItem = Utilities.GetComponent<HighRankCell>(item.gameObject);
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
        Res_SC_GetRankListMessage response = (Res_SC_GetRankListMessage)hanlder.Content;
        mResItemList = response.RankList;
        mSelfRankInfo = response.SelfRankinfo;
        // The own-rank row is refreshed on every reply, even an empty page.
        mHighRankCell.SetData(mSelfRankInfo, OnClick);
        // An empty page leaves mItemList and the scroll as they were.
        if (mResItemList.Count==0)
        {
            return;
        }
        for (int i=0;i<mResItemList.Count;i++)
        {
            mItemList.Add(mResItemList[i]);
        }
        // Growing totalCount only after appending keeps every index the scroll can ask for inside
        // mItemList. On the first reply, ShowCells sets the same value again, for example 100 for
        // a 100-row page.
        mScroll.totalCount += mResItemList.Count;
        if (isInitial)
        {
            ShowCells(mResItemList.Count);
            isInitial = false;
        }
        
    }

    private void OnClick(RankItem item)
    {
        // This asks PlayerDataModule for the tapped row's player by role id; the call reads
        // BaseInfo without a null check.
        ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(item.BaseInfo.RoleID);
    }
}
