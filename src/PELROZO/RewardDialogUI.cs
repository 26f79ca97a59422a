/*
 * Each RewardDialogParam constructor fills one list and leaves the other empty, so the UI can loop
 * over both without null checks. RewardDialogUI rebuilds its cells from prefab instances on every
 * activation and releases them on hide. On confirm it plays the close effect, closes the page and
 * only then runs the callback.
 */
using System;
using System.Collections.Generic;
using Google.Protobuf.Collections;
using ProtoMessage;
using UnityEngine;
using UnityEngine.UI;

namespace PELROZO
{
    /// <summary>
    /// What RewardDialogUI shows: received goods or received cards, and what to do once it closes.
    /// </summary>
    public class RewardDialogParam
    {
        /// <summary>
        /// The lists start empty, so a null argument to either constructor still leaves both lists
        /// usable.
        /// </summary>
        public RepeatedField<GoodsItem> GoodsItemList = new RepeatedField<GoodsItem>();
        public RepeatedField<CardInfo> CardInfoList = new RepeatedField<CardInfo>();
        public Action CloseCallBack;

        public RewardDialogParam(RepeatedField<GoodsItem> goodsItemList, Action closeCallBack = null)
        {
            if (goodsItemList != null)
            {
                // The caller's list is kept by reference, not copied.
                GoodsItemList = goodsItemList;
            }
            CloseCallBack = closeCallBack;
        }

        public RewardDialogParam(RepeatedField<CardInfo> cardInfoList, Action closeCallBack = null)
        {
            if (cardInfoList != null)
            {
                CardInfoList = cardInfoList;
            }
            CloseCallBack = closeCallBack;
        }
    }

    /// <summary>
    /// Pop-up listing what the player just received, one ItemCellForRewardDialog per goods item or
    /// card. The confirm button closes it and then runs the param's callback.
    /// </summary>
    public class RewardDialogUI : BaseUI
    {
        private const string mItemCellPath = "Prefab/UI/BagUI/ItemCellForRewardDialog";

        private Transform mItemGrid;
        private Button mConfirmBtn;
        private RewardDialogParam mParam;
        private List<GameObject> mCellList = new List<GameObject>();

        public RewardDialogUI()
            : base(UIType.PopUp, UIMode.DoNothing, UICollider.None)
        {
            uiPath = "Prefab/UI/BagUI/RewardDialogUI";
            SetUseBlurBg();
        }

        protected override void OnAwake()
        {
            base.OnAwake();
            mItemGrid = Utilities.GetChild<Transform>(mTransform, "ItemGrid");
            mConfirmBtn = Utilities.GetChild<Button>(mTransform, "ConfirmBtn", OnClickConfirmBtn);
        }

        protected override void OnActive()
        {
            base.OnActive();
            Utilities.PlayUIOpenEffect(mTransform);
            // data is the object the page was opened with; anything that is not a
            // RewardDialogParam leaves the grid empty.
            mParam = data as RewardDialogParam;
            // Cells from an earlier activation are released before new ones are built, so
            // reopening does not add to the old cells.
            ClearCells();
            if (mParam == null)
            {
                return;
            }
            // Goods come first, then cards, so 2 goods and 1 card give three cells in that order.
            for (int i = 0; i < mParam.GoodsItemList.Count; i++)
            {
                CreateCell().SetData(mParam.GoodsItemList[i]);
            }
            for (int i = 0; i < mParam.CardInfoList.Count; i++)
            {
                CreateCell().SetData(mParam.CardInfoList[i]);
            }
        }

        protected override void OnHide()
        {
            base.OnHide();
            ClearCells();
        }

        private ItemCellForRewardDialog CreateCell()
        {
            GameObject go = GameFramework.GameObjectManager.Instance.InstantiatePrefab(mItemCellPath);
            // Each cell is named after the prefab path.
            go.name = mItemCellPath;
            // Passing false keeps the cell's local values under the grid instead of its world
            // position, and the scale is then set to one explicitly.
            go.transform.SetParent(mItemGrid, false);
            go.transform.localScale = Vector3.one;
            // Each cell is tracked so ClearCells can release exactly the cells this dialog
            // created.
            mCellList.Add(go);
            return Utilities.GetComponent<ItemCellForRewardDialog>(go);
        }

        private void ClearCells()
        {
            for (int i = 0; i < mCellList.Count; i++)
            {
                GameFramework.GameObjectManager.Instance.ReleaseGameObject(mCellList[i], false);
            }
            mCellList.Clear();
        }

        private void OnClickConfirmBtn()
        {
            // The callback is read at the click, before the close effect starts, from the param
            // the dialog was showing.
            Action callBack = mParam != null ? mParam.CloseCallBack : null;
            Utilities.PlayUICloseEffect(mTransform, () =>
            {
                // The page closes before the callback runs, so a callback that opens another page
                // does so with this one already closed.
                UIManager.ClosePage(this);
                if (callBack != null)
                {
                    callBack();
                }
            });
        }
    }
}
