/*
 * Shows the leaderboard for list type 1 in ten-row pages, up to 100 rows, with a fixed own-rank
 * row above the scroll. OnInitial requests rows 1 to 10 under a connecting overlay. GET_RANK_LIST
 * replies append rows to mItemList, raise the scroll's totalCount and refresh the own-rank cell.
 * OnRefreshItemData binds rows as they scroll into view and asks for the next page when the last
 * row appears. isRequesting allows only one page in flight at a time.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using PELROZO;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

public class MtRankPanel: BaseRankPanel
{
    private LoopVerticalScrollRect mScroll;
    private MtRankCell mMtRankCell;
    private RankModule mRankModule;
    private RankItem mSelfRankInfo;
    private RepeatedField<RankItem> mResItemList;
    /// <summary>
    /// This flips to false after the first non-empty reply has set up the scroll cells.
    /// </summary>
    private bool isInitial = true;
    private bool isRequesting = false;
    /// <summary>
    /// Scroll index i displays mItemList[i].
    /// </summary>
    private List<RankItem> mItemList=new List<RankItem>();
	public MtRankPanel(Transform parentTransform)
		:base(parentTransform, "RankUI/MtRankPanel")
	{
		
	}

    protected override void OnAwake(object data = null)
    {
        mRankModule = ModuleManager.Instance.GetModule<RankModule>();
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mMtRankCell = Utilities.GetChild<MtRankCell>(mTransform, "MtRankCell");
    }
	
	protected override void OnActive(object data=null)
    {
        base.OnActive(data);
        // Removing before adding keeps exactly one subscription across repeated activations.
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
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
        // Replies are not heard while hidden, so the pending flag is cleared here to let the next
        // end-of-list refresh ask again.
        isRequesting = false;
    }


    private void InitialRank()
    {
        // The first page covers rows 1 to 10 for the local player's role.
        mRankModule.ReqGetRankList(1, 1, 10, PlayerSelf.Instance.RoleID);
        UIManager.OpenConnectingUI();

    }

    private void ShowCells(int scrollCount)
    {
        if (mScroll != null)
        {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/RankUI/MtRankCell";
            // Re-subscribing through -= then += avoids stacking the handler.
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mScroll.totalCount = scrollCount;
            mScroll.RefillCells();
        }
    }

    private void OnRefreshItemData(Transform item, int index)
    {
        if (index >= mScroll.totalCount - 1)
        {
            // A request goes out only when the loaded rows fill whole ten-row pages below 100 and
            // no request is pending. For example, 30 rows asks for 31 to 40, while 37 rows or 100
            // rows asks for nothing.
            if (mItemList.Count % 10 == 0 && mItemList.Count<100 && !isRequesting)
            {
                isRequesting = true;
                mRankModule.ReqGetRankList(1, mItemList.Count + 1, mItemList.Count + 10, PlayerSelf.Instance.RoleID);
            }
            // There is no item to bind past the loaded rows.
            if (index >= mScroll.totalCount)
            {
                return;
            }
        }
        if (item != null)
        {
            MtRankCell rankItem = Utilities.GetComponent<MtRankCell>(item.gameObject);
            if (rankItem != null)
            {
                rankItem.SetData(mItemList[index], OnClick);
            }
        }
    }

    private void GetRankList(Notification hanlder)
    {
        UIManager.CloseConnectingUI();
        isRequesting = false;
        Res_SC_GetRankListMessage list = (Res_SC_GetRankListMessage)hanlder.Content;
        mResItemList = list.RankList;
        mSelfRankInfo = list.SelfRankinfo;
        // The own-rank cell is updated from each reply, whether or not it carries rows.
        mMtRankCell.SetData(mSelfRankInfo, OnClick);
        if (mResItemList.Count==0)
        {
            return;
        }
        for (int i=0;i<mResItemList.Count;i++)
        {
            mItemList.Add(mResItemList[i]);
        }
        // The count is raised only after appending, so every index the scroll may request has an
        // item. The first reply then hands the same count to ShowCells.
        mScroll.totalCount += mResItemList.Count;
        if (isInitial)
        {
            ShowCells(mResItemList.Count);
            isInitial = false;
        }
        
    }

    private void OnClick(RankItem item)
    {
        // This opens the tapped player's data by role id through PlayerDataModule.
        ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(item.BaseInfo.RoleID);
    }
}
