/*
 * Treasure box that shakes on non-lethal HP loss. When eliminated it shrinks over 0.2 s and is
 * replaced on the same cell by a new item, whose ID is the first entry of the prototype's
 * parameter list.
 */
using UnityEngine;
using DG.Tweening;

namespace PELROZO.SanXiao_Sand_Table
{
    public class TreasureBoxItem : SanXiaoItem
    {
        #region 主要
        protected override void OnAwake()
        {
            base.OnAwake();
            // Set after base.OnAwake and before ItemInit, so the chest Spine prefab is the one
            // instantiated.
            mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/baoxiangSpine";
        }

        protected override bool ItemHpChange(bool isAdd)
        {
            var isDead = base.ItemHpChange(isAdd);
            if (!isDead)
            {
                DoShake();
            }
            return isDead;
        }

        public override void ItemEliminate(int batchCount)
        {
            base.ItemEliminate(batchCount);
            SanXiaoMoveHelper.GetInstance().CheckDrop_wait(this);
            Sequence seq = DOTween.Sequence();
            seq.Append(transform.DOScale(new Vector3(0, 0, 0), 0.2f));
            seq.AppendCallback(EliminateCallBack);
        }

        protected override void EliminateCallBack()
        {
            base.EliminateCallBack();
            // The replacement ID is read before removal. The new item is created at this index and
            // placed on the panel, and only then is the drop released.
            int soltID = mItemData.mParamInfoList[0];
            SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this, false);
            var temp = SanXiaoObjectManager.GetInstance().CreateSanXiaoItem(mIndex, soltID);
            SanXiaoMoveHelper.GetInstance().SanXiaoPanel.SetPos(temp, mIndex);
            SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
        }
        #endregion
    }
}
