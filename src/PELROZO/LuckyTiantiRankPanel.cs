/*
 * Shows the Tianti rank change and its rewards one by one. OnActive reads a Res_CS_IntoTTPVPView
 * from the base panel data, fills the change text and hands the reward list to DoShow. DoShow and
 * AddRewardOnPanel form a chain. Each reward's scale tween calls DoShow again when it ends, and
 * the play-over callback runs once the list is empty.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using ProtoMessage;
using Google.Protobuf.Collections;

namespace PELROZO
{
    public class LuckyTiantiRankPanel : LuckyBasePanel
    {
        private Text mTxtUp;
        private GridLayoutGroup mItemGrid;
        public RepeatedField<GoodsItem> mGoodsItems;

        private List<GameObject> mRewardGameObjects;

        public LuckyTiantiRankPanel(Transform parentTransform) : base(parentTransform, "LuckyUI/LuckyTiantiRankPanel")
        {
        }

        public override void OnUpdate()
        {
            base.OnUpdate();
        }

        protected override void OnAwake(object data = null)
        {
            base.OnAwake();

            // The list is recreated here because OnHide sets it to null.
            if (this.mRewardGameObjects == null) this.mRewardGameObjects = new List<GameObject>();

            this.mTxtUp = Utilities.GetChild<Text>(this.mTransform, "txt_up");
            this.mItemGrid = Utilities.GetChild<GridLayoutGroup>(this.mTransform, "itemGrid");
        }

        protected override void OnActive(object data = null)
        {
            base.OnActive(data);
            Res_CS_IntoTTPVPView tempInfo = this.data as Res_CS_IntoTTPVPView;
            // The ChangeRange value is wrapped in a green color tag before being inserted into the
            // "pvp_057" format string.
            mTxtUp.text = string.Format(Utilities.GetLanguage("pvp_057"), "<color=#13f352>" + tempInfo.ChangeRange + "</color>");
            // mGoodsItems refers to the message's own Items field, so DoShow's RemoveAt empties
            // that message's list as rewards are shown.
            this.mGoodsItems = tempInfo.Items;
            this.DoShow();

            UIRoot.Instance.StartCoroutine(this.FixUI());
        }

        /// <summary>
        /// Waits for the end of the frame and then rebuilds the text's parent layout, so its size
        /// matches the new text.
        /// </summary>
        private IEnumerator FixUI()
        {
            yield return new WaitForEndOfFrame();
            LayoutRebuilder.ForceRebuildLayoutImmediate(this.mTxtUp.transform.parent as RectTransform);
        }

        protected override void OnHide()
        {
            base.OnHide();
            // Only the tracking list is cleared and dropped. The cell objects stay under the grid.
            if (this.mRewardGameObjects != null)
            {
                this.mRewardGameObjects.Clear();
            }
            this.mRewardGameObjects = null;

        }

        /// <summary>
        /// Shows at most one reward per call: it takes the first item and removes it from the list.
        /// With three items, three cells appear in turn, and the callback runs when the third tween
        /// ends. A null or empty list calls the callback at once.
        /// </summary>
        private void DoShow()
        {
            int num;

            if (this.mGoodsItems != null)
            {
                num = this.mGoodsItems.Count;

                if (num > 0)
                {
                    this.AddRewardOnPanel(this.mGoodsItems[0]);
                    this.mGoodsItems.RemoveAt(0);
                    return;
                }
            }

            if (this.mPlayOverCallBack != null) mPlayOverCallBack();
        }

        private void AddRewardOnPanel(object reward)
        {
            GameObject ib = null;

            // Only a GoodsItem creates a cell. For any other object ib stays null and no tween is
            // started.
            if (reward is GoodsItem)
            {
                ib = GameFramework.GameObjectManager.Instance.InstantiatePrefab("Prefab/UI/BagUI/ItemCellForRewardDialog");

                ib.name = "Prefab/UI/BagUI/ItemCellForRewardDialog";
                ib.transform.SetParent(this.mItemGrid.transform);
                ItemCellForRewardDialog item = Utilities.GetComponent<ItemCellForRewardDialog>(ib);
                item.SetData(reward);
            }

            if (ib != null)
            {
                this.mRewardGameObjects.Add(ib);

                // The cell starts at scale 1.1 and shrinks to 1 over 0.15 s. The tween's
                // completion is what moves the chain to the next reward.
                ib.transform.localScale = Vector3.one * 1.1f;

                ib.transform.DOScale(Vector3.one, 0.15f).OnComplete(() =>
                {
                    this.DoShow();
                });

                Utilities.PlayUIEffect(20102, ib.transform);
            }

        }
    }
}
