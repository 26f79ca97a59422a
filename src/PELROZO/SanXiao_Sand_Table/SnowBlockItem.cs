/*
 * Snow block that shakes on each non-lethal HP loss. It is cleared either by a batch elimination
 * or by a fatal fireball hit from the volcano. Both paths run DoEffect, which plays a burst
 * effect, hides the block and, after a short tween, calls EliminateCallBack to remove it from the
 * board and release the pending drop.
 */
using UnityEngine;
using DG.Tweening;

namespace PELROZO.SanXiao_Sand_Table
{
    public class SnowBlockItem : SanXiaoItem
    {
        #region 主要
        protected override void OnAwake()
        {
            base.OnAwake();
        }

        public override void ItemInit(int index, SanXiaoItemPrototype data)
        {
            base.ItemInit(index, data);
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
            DoEffect();
        }

        protected override void EliminateCallBack()
        {
            base.EliminateCallBack();
            SanXiaoObjectManager.GetInstance().RemoveSanXiaoObject(this, false);
            SanXiaoMoveHelper.GetInstance().CheckDrop_gogo(this);
        }

        public void FireBallHit()
        {
            var isDead = ItemHpChange(false);
            if (isDead)
            {
                // Only the killing hit clears the block. The drop wait is registered here because
                // this path does not go through ItemEliminate.
                SanXiaoMoveHelper.GetInstance().CheckDrop_wait_by_SanXiaoItem(this);
                DoEffect();
            }
        }

        private void DoEffect()
        {
            Utilities.PlayUIEffect(900925, transform.parent, transform.localPosition, transform.localScale.x);
            // The scale is zeroed at once, so the tween to zero that follows only serves as a 0.25
            // s delay before EliminateCallBack.
            transform.localScale = Vector3.zero;
            Sequence s = DOTween.Sequence();
            s.Append(transform.DOScale(new Vector3(0, 0, 0), 0.25f));
            s.AppendCallback(EliminateCallBack);
        }
        #endregion
    }
}
