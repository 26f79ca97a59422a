/*
 * Tower leaderboard panel, paged like the PVP panel but always requesting ranking type 3 and
 * without tabs. OnActive registers the "GET_RANK_LIST" listener and OnInitial requests rows 1 to
 * 10. GetRankList refreshes the player's own row in TowerRankCell, appends each page to mItemList
 * and builds the scroll on the first non-empty reply. OnRefreshItemData fills cells and requests
 * the next page when the last cell is reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using PELROZO;
using ProtoMessage;
using UnityEngine;

public class TowerRankPanel : BaseRankPanel {
    private LoopVerticalScrollRect mScroll;
    private TowerRankCell mTowerRankCell;
    private RankModule mRankModule;
    bool isInitial = true;
    Google.Protobuf.Collections.RepeatedField<RankItem> mResItemList;
    RankItem mSelfRankInfo;
    List<RankItem> mItemList = new List<RankItem>();
    /// <summary>
    /// Blocks a second page request while one is outstanding; cleared by a reply or by OnHide.
    /// </summary>
    bool mRequesting = false;

    public TowerRankPanel(Transform parentTransform) : base(parentTransform, "RankUI/TowerRankPanel") {

    }

    protected override void OnAwake(object data = null) {
        mRankModule = ModuleManager.Instance.GetModule<RankModule>();
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mTowerRankCell = Utilities.GetChild<TowerRankCell>(mTransform, "TowerRankCell");
    }

    protected override void OnActive(object data = null) {
        base.OnActive(data);
        // Removing before adding keeps a single registration across repeated activations.
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
        MessageController.Instance.AddNotification("GET_RANK_LIST", GetRankList);
    }

    protected override void OnInitial() {
        base.OnInitial();
        InitialRank();
    }

    public override void OnUpdate() {
        base.OnUpdate();
    }

    protected override void OnHide() {
        base.OnHide();
        // Resetting here keeps a request that was pending when the panel was hidden from blocking
        // paging after it is shown again.
        mRequesting = false;
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
    }

    private void InitialRank() {
        mRankModule.ReqGetRankList(3, 1, 10, PlayerSelf.Instance.RoleID);
        UIManager.OpenConnectingUI();
    }

    /// <summary>
    /// Resets the scroll to scrollCount cells and keeps a single refresh callback subscribed.
    /// </summary>
    private void ShowCells(int scrollCount) {
        if (mScroll != null) {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/RankUI/TowerRankCell";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mScroll.totalCount = scrollCount;
            mScroll.RefillCells();
        }
    }

    void OnRefreshItemData(Transform item, int index) {
        if (index >= mScroll.totalCount - 1) {
            // A full last page below 100 rows requests the next ten, e.g. 10 rows loaded requests
            // rows 11 to 20; a partial page stops paging.
            if (!mRequesting && mItemList.Count % 10 == 0 && mItemList.Count < 100) {
                mRequesting = true;
                mRankModule.ReqGetRankList(3, mItemList.Count + 1, mItemList.Count + 10, PlayerSelf.Instance.RoleID);
            }
            // Indexes at or past totalCount have no row.
            if (index >= mScroll.totalCount) {
                return;
            }
        }
        if (item != null) {
            TowerRankCell cell = Utilities.GetComponent<TowerRankCell>(item.gameObject);
            if (cell != null) { 
                cell.SetData(mItemList[index], OnClick);
            }
        }
    }

    private void GetRankList(Notification hanlder) {
        UIManager.CloseConnectingUI();
        mRequesting = false;
        Res_SC_GetRankListMessage resMsg = (Res_SC_GetRankListMessage)hanlder.Content;
        mResItemList = resMsg.RankList;

        // The own-rank row is updated on every reply, including an empty one.
        mSelfRankInfo = resMsg.SelfRankinfo;
        mTowerRankCell.SetData(mSelfRankInfo, OnClick);
        // An empty reply adds nothing and leaves the scroll as it is.
        if (mResItemList.Count == 0) {
            return;
        }

        for (int i = 0; i < mResItemList.Count; i++) {
            mItemList.Add(mResItemList[i]);
        }
        
        // Growing totalCount exposes the new rows without rebuilding the scroll.
        mScroll.totalCount += mResItemList.Count;
        // The first reply rebuilds the cells with that page's count.
        if (isInitial) {
            ShowCells(mResItemList.Count);
            isInitial = false;
        }
    }

    private void OnClick(RankItem item) {
        // Clicking a row asks for that player's data by role ID.
        ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(item.BaseInfo.RoleID);
    }
}
