/*
 * Shows the PVP leaderboard with two tabs, which switch mRankType between Pvp and PvpLast. Rows
 * arrive through the "GET_RANK_LIST" notification. GetRankList appends each page to mItemList,
 * grows the scroll count and caches a copy of the rows per ranking type in mRankDic, with the
 * player's own row in mSelfRankInfoDic. The scroll view calls OnRefreshItemData for each visible
 * cell, and reaching the last cell requests the next page of ten. Calls run in this order: OnAwake
 * finds the widgets, OnActive registers the listener, and OnInitial sends the first request.
 * Switching tabs reuses the cached rows, except on the first visit to the last tab, which clears
 * the list and requests page one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.UI;
using PELROZO;
using ProtoMessage;
using UnityEngine;

public class PvpRankPanel : BaseRankPanel {
    private GameObject mChoseObj;
    private LoopVerticalScrollRect mScroll;
    private PvpRankCell mPvpRankCell;
    private RankModule mRankModule;
    /// <summary>
    /// True from the first click on the last tab until a reply arrives, so that the reply rebuilds
    /// the scroll from scratch.
    /// </summary>
    bool isInitialLast;
    /// <summary>
    /// Holds only the page from the most recent reply, not the accumulated rows.
    /// </summary>
    Google.Protobuf.Collections.RepeatedField<RankItem> mResItemList;
    private List<Button> mPvpButtonList = new List<Button>();
    private ERankingType mRankType = ERankingType.Pvp;
    bool isInitial = true;
    /// <summary>
    /// Makes only the first visit to the last tab fetch fresh rows; later visits read mRankDic.
    /// </summary>
    bool isFirstClickLast = true;
    /// <summary>
    /// Blocks a second page request while one is outstanding; cleared by every reply and by
    /// OnActive.
    /// </summary>
    bool mIsRequesting = false;
    /// <summary>
    /// Set by an empty reply to stop paging; a tab switch resets it.
    /// </summary>
    bool mNoMoreRows = false;
    Dictionary<ERankingType, RankItem> mSelfRankInfoDic = new Dictionary<ERankingType, RankItem>();
    Dictionary<ERankingType, List<RankItem>> mRankDic = new Dictionary<ERankingType, List<RankItem>>();
    /// <summary>
    /// Rows of the shown tab in the order received, so a scroll cell index is also an index into
    /// this list.
    /// </summary>
    List<RankItem> mItemList = new List<RankItem>();

    public PvpRankPanel(Transform parentTransform) : base(parentTransform, "RankUI/PvpRankPanel") {

    }

    protected override void OnAwake(object data = null) {
        mRankModule = ModuleManager.Instance.GetModule<RankModule>();
        mScroll = Utilities.GetChild<LoopVerticalScrollRect>(mTransform, "Scroll");
        mPvpRankCell = Utilities.GetChild<PvpRankCell>(mTransform, "PvpRankCell");
        mPvpButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_current", BtnOnClick));
        mPvpButtonList.Add(Utilities.GetChild<Button>(mTransform, "Button_last", BtnOnClick));
        // Child 0 is the selection highlight and child 1 the label: the first tab starts selected
        // with white text, the other unselected with the tint ShowCells(GameObject) uses for
        // unselected tabs.
        mPvpButtonList[0].transform.GetChild(0).gameObject.SetActive(true);
        mPvpButtonList[0].transform.GetChild(1).GetComponent<Text>().color = Color.white;
        mPvpButtonList[1].transform.GetChild(0).gameObject.SetActive(false);
        mPvpButtonList[1].transform.GetChild(1).GetComponent<Text>().color = new Color(0.89f, 0.63f, 0.25f);
        mChoseObj = mPvpButtonList[0].gameObject;
    }

    protected override void OnActive(object data = null) {
        base.OnActive(data);
        // Removing before adding keeps exactly one registration even when the panel is activated
        // repeatedly.
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
        MessageController.Instance.AddNotification("GET_RANK_LIST", GetRankList);
        // Clears a request flag left over from before the panel was hidden, so paging can resume.
        mIsRequesting = false;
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
        mPvpButtonList.Clear();
        // Unregistering stops this panel from handling "GET_RANK_LIST" replies while hidden;
        // TowerRankPanel listens on the same name.
        MessageController.Instance.RemoveNotification("GET_RANK_LIST", GetRankList);
    }

    private void InitialRank() {
        // The server ranking type is the enum value plus one; GetRankList subtracts one again. The
        // first page is rows 1 to 10.
        mRankModule.ReqGetRankList((int)mRankType + 1, 1, 10, PlayerSelf.Instance.RoleID);
        UIManager.OpenConnectingUI();
    }

    /// <summary>
    /// Resets the scroll to scrollCount cells; removing the callback before adding it keeps a
    /// single subscription.
    /// </summary>
    private void ShowCells(int scrollCount) {
        if (mScroll != null) {
            mScroll.ClearCells();
            mScroll.prefabName = "Prefab/UI/RankUI/PvpRankCell";
            mScroll.refreshItemDataFunc -= OnRefreshItemData;
            mScroll.refreshItemDataFunc += OnRefreshItemData;
            mScroll.totalCount = scrollCount;
            mScroll.RefillCells();
        }
    }

    void OnRefreshItemData(Transform item, int index) {
        // Only the last cell triggers paging. A full last page (Count a multiple of 10) below 100
        // rows asks for the next ten: with 30 rows it requests 31 to 40, with 35 rows it requests
        // nothing.
        if (index >= mScroll.totalCount - 1) {
            if (!mIsRequesting && !mNoMoreRows && mItemList.Count % 10 == 0 && mItemList.Count < 100) {
                mIsRequesting = true;
                mRankModule.ReqGetRankList((int)mRankType + 1, mItemList.Count + 1, mItemList.Count + 10, PlayerSelf.Instance.RoleID);
            }
            // Indexes at or past totalCount have no row to show.
            if (index >= mScroll.totalCount) {
                return;
            }
        }
        if (item != null) {
            PvpRankCell cell = Utilities.GetComponent<PvpRankCell>(item.gameObject);
            if (cell != null) {
                cell.SetData(mItemList[index], OnClick);
            }
        }
    }

    private void GetRankList(Notification hanlder) {
        UIManager.CloseConnectingUI();
        mIsRequesting = false;
        Res_SC_GetRankListMessage resMsg = (Res_SC_GetRankListMessage)hanlder.Content;
        mResItemList = resMsg.RankList;

        if (mSelfRankInfoDic.ContainsKey(mRankType)) {
            mSelfRankInfoDic[mRankType] = resMsg.SelfRankinfo;
        }
        else {
            mSelfRankInfoDic.Add(mRankType, resMsg.SelfRankinfo);
        }
        // The own-rank row is refreshed on every reply, including an empty one.
        mPvpRankCell.SetData(mSelfRankInfoDic[mRankType], OnClick);
        if (mResItemList.Count == 0) {
            mNoMoreRows = true;
            return;
        }

        for (int i = 0; i < mResItemList.Count; i++) {
            mItemList.Add(mResItemList[i]);
        }

        // Growing totalCount lets the scroll reach the new rows without a refill; on a first reply
        // ShowCells then replaces it with the page count.
        mScroll.totalCount += mResItemList.Count;
        // The last-tab flag and the initial flag are checked separately, so either kind of first
        // reply rebuilds the cells.
        if (isInitialLast) {
            ShowCells(mResItemList.Count);
            isInitialLast = false;
        }
        if (isInitial) {
            ShowCells(mResItemList.Count);
            isInitial = false;
        }

        // A copy is cached so that clearing mItemList on the first visit to the last tab does not
        // empty the cached rows of the other tab.
        List<RankItem> itemList = new List<RankItem>();
        itemList.AddRange(mItemList);
        // The cache key comes from the reply's type minus one, not from mRankType.
        ERankingType resRankType = (ERankingType)(resMsg.RankType - 1);
        if (!mRankDic.ContainsKey(resRankType)) {
            mRankDic.Add(resRankType, itemList);
        }
        else {
            mRankDic[resRankType] = itemList;
        }
    }

    private void OnClick(RankItem item) {
        // Clicking a row asks for that player's data by role ID.
        ModuleManager.Instance.GetModule<PlayerDataModule>().RequestPlayerData(item.BaseInfo.RoleID);
    }

    private void BtnOnClick() {
        // Both tab buttons share this handler, so the pressed tab is read from the event system's
        // selected object.
        GameObject curGameObject = UnityEngine.EventSystems.EventSystem.current.currentSelectedGameObject;
        if (curGameObject != null) {
            if (curGameObject.name == "Button_current") {
                mRankType = ERankingType.Pvp;
                ShowCells(curGameObject);
            }
            else if (curGameObject.name == "Button_last") {
                // The first visit sets isInitialLast so ShowCells(GameObject) requests from row 1
                // instead of reading the cache.
                if (isFirstClickLast) {
                    isInitialLast = true;
                    isFirstClickLast = false;
                }
                mRankType = ERankingType.PvpLast;
                ShowCells(curGameObject);
            }
        }
    }

    /// <summary>
    /// Highlights the pressed tab. Only when it differs from the current tab does it dim the old
    /// tab and swap the data, so pressing the active tab again changes nothing else.
    /// </summary>
    private void ShowCells(GameObject obj) {
        if (obj != null) {
            if (mChoseObj == null) {
                mChoseObj = obj;
            }
            obj.transform.GetChild(0).gameObject.SetActive(true);
            obj.transform.GetChild(1).GetComponent<Text>().color = Color.white;

            if (mChoseObj.name != obj.name) {
                mScroll.ClearCells();
                mChoseObj.transform.GetChild(0).gameObject.SetActive(false);
                mChoseObj.transform.GetChild(1).GetComponent<Text>().color = new Color(0.89f, 0.63f, 0.25f);
                mChoseObj = obj;
                // The new tab starts with paging allowed.
                mNoMoreRows = false;
                if (isInitialLast) {
                    mItemList.Clear();
                    // The reply reaches GetRankList, where isInitialLast makes it rebuild the
                    // cells.
                    mRankModule.ReqGetRankList((int)mRankType + 1, 1, 10, PlayerSelf.Instance.RoleID);
                }
                else {
                    // Without a cached list for this type the cells stay cleared.
                    if (mRankDic.ContainsKey(mRankType)) {
                        mItemList = mRankDic[mRankType];
                        ShowCells(mItemList.Count);
                    }
                    // Restores the own-rank row stored for this tab.
                    mPvpRankCell.SetData(mSelfRankInfoDic[mRankType], OnClick);
                }
            }
        }
    }
}
