/*
 * Pop-up that shows the player's current rank, history best rank and the rewards tied to rank
 * ranges. OnActive reads a Res_CS_IntoTTPVPView from the page data, fills both rank labels and
 * starts the open effect. When the effect finishes, it loads every TiantiRewardViewPrototype.
 * Those prototypes fill a grid with the rewards for the range holding the current rank, and a
 * scroll with one row per prototype. The button closes the page after a close effect.
 */
using System;
using System.Collections.Generic;
using GameFramework;
using PELROZO;
using ProtoMessage;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class TiantiRewardViewUI : BaseUI
{
    private Text mTxtRank;

    private Text mTxtHighRank;

    private GridLayoutGroup mGridCurReward;

    private LoopVerticalScrollRect mScroll;

    /// <summary>
    /// This is the page data from OnActive; its RankId selects the reward range and fills the
    /// labels.
    /// </summary>
    private Res_CS_IntoTTPVPView mViewInfo;

    /// <summary>
    /// Every TiantiRewardViewPrototype is kept in list order; scroll index i shows entry i.
    /// </summary>
    private List<PrototypeData> mDataList;

    /// <summary>
    /// These are the item cells in the current-reward grid, released to GameObjectManager before
    /// the grid is refilled.
    /// </summary>
    private List<ItemCell> mCurRewardList;

    private string ItemName = "Prefab/UI/BagUI/ItemCell";

    public TiantiRewardViewUI()
        : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
    {
        uiPath = "Prefab/UI/PVPUI/TiantiRewardViewUI";
        SetUseBlurBg();
    }

    protected override void OnAwake()
    {
        base.OnAwake();
        mTxtRank = mTransform.GetChild<Text>("txt_currank");
        mTxtHighRank = mTransform.GetChild<Text>("txt_highscore");

        mTransform.GetChild<Button>("Button", OnClick);

        mScroll = mTransform.GetChild<LoopVerticalScrollRect>("Scroll");
        mGridCurReward = mTransform.GetChild<GridLayoutGroup>("grid_curreward");
        if (mCurRewardList == null)
        {
            mCurRewardList = new List<ItemCell>();
        }
    }

    protected override void OnActive()
    {
        base.OnActive();
        // The page data is cast with as, so anything other than a Res_CS_IntoTTPVPView gives null
        // here.
        mViewInfo = data as Res_CS_IntoTTPVPView;

        // The localized pvp_059 text and the rank id share the label, each in its own rich-text
        // color.
        mTxtRank.text = string.Format("<color=#905123>{0}</color>   <color=#ff8400>{1}</color>", Utilities.GetLanguage("pvp_059"), mViewInfo.RankId);
        mTxtHighRank.text = mViewInfo.HistoryMaxRank.ToString();

        //打开界面动画
        Utilities.PlayUIOpenEffect(mTransform, delegate()
        {
            // The prototypes load only after the open effect ends, so both reward views are filled
            // at that point.
            mDataList = PrototypeManager.GetInstance().GetDataListByType<TiantiRewardViewPrototype>();
            ShowCurRankReward();
            ShowRewardView();
        });
    }

    private void OnClick()
    {
        // The page closes only when the EventSystem reports a selected object at click time.
        var select = EventSystem.current.currentSelectedGameObject;
        if (select == null)
        {
            return;
        }
        Utilities.PlayUICloseEffect(mTransform, delegate()
        {
            UIManager.ClosePage(this);
        });
    }

    private void ShowCurRankReward()
    {
        int count = mDataList.Count;

        for (int i = 0; i < count; i++)
        {
            TiantiRewardViewPrototype proto = mDataList[i] as TiantiRewardViewPrototype;

            // The first prototype whose inclusive range holds the rank wins; for example, RankId
            // 15 matches a range of 11 to 20. If no range matches, the grid is not rebuilt.
            if (mViewInfo.RankId >= proto.mRange[0] && mViewInfo.RankId <= proto.mRange[1])
            {
                if (mCurRewardList == null)
                {
                    mCurRewardList = new List<ItemCell>();
                }
                if (mCurRewardList != null)
                {
                    // Cells from an earlier fill go back to GameObjectManager before new ones are
                    // made.
                    foreach (var cell in mCurRewardList)
                    {
                        if (cell != null)
                        {
                            GameObjectManager.Instance.ReleaseGameObject(cell.gameObject);
                        }
                    }
                    mCurRewardList.Clear();
                }
                int rewardCount = proto.mReward.Count;

                // mReward and mNum are read by the same index, so reward j gives mNum[j] of item
                // mReward[j].
                for (int j = 0; j < rewardCount; j++)
                {
                    int itemId = proto.mReward[j];
                    int itemNum = proto.mNum[j];

                    GameObject itemObject = GameObjectManager.Instance.InstantiatePrefab(ItemName);
                    itemObject.name = ItemName;
                    float scale = 1f;
                    // Each cell is parented to the grid, which lays it out, and given unit scale.
                    itemObject.transform.parent = mGridCurReward.transform;
                    itemObject.transform.localScale = Vector3.one * scale;

                    ItemCell itemCell = Utilities.GetComponent<ItemCell>(itemObject);
                    itemCell.SetData(itemId, itemNum, 0, null, TipsOpenByUIType.Reward, 0);
                    mCurRewardList.Add(itemCell);
                }
                // Only the first matching range is shown.
                break;
            }
        }
    }

    private void ShowRewardView()
    {
        mScroll.ClearCells();
        mScroll.prefabName = "Prefab/UI/PVPUI/TiantiRewardScrollItem";
        mScroll.refreshItemDataFunc -= OnRefreshItemData;
        mScroll.refreshItemDataFunc += OnRefreshItemData;
        // There is one scroll row per prototype; OnRefreshItemData fills each row as it becomes
        // visible.
        mScroll.totalCount = mDataList.Count;
        mScroll.RefillCells();
    }

    private void OnRefreshItemData(Transform item, int index)
    {
        if (item != null)
        {
            TiantiRewardScrollItem scrollItem = Utilities.GetComponent<TiantiRewardScrollItem>(item.gameObject);
            if (scrollItem == null)
            {
                return;
            }

            // An index past the list leaves the row as it was.
            if (index < mDataList.Count)
            {
                scrollItem.Show(mDataList[index] as TiantiRewardViewPrototype);
            }
        }
    }
}
