using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

namespace PELROZO.SanXiao_Sand_Table
{
    public class VolcanoItem : SanXiaoItem
    {
        /// <summary>
        /// True while fireballs are still to be launched; cleared once SprayOnce reports no targets
        /// left.
        /// </summary>
        private bool mIsSpray;
        /// <summary>
        /// Snow blocks still waiting for a fireball, taken from the front.
        /// </summary>
        List<SnowBlockItem> mSnowList;
        /// <summary>
        /// Fireballs launched and not yet landed.
        /// </summary>
        List<GameObject> mFireBallList;
        float mTimer;
        /// <summary>
        /// Seconds between launches.
        /// </summary>
        private float test = .2f;
        private int tempBatch = 1;
        #region 主要
        protected override void OnAwake()
        {
            base.OnAwake();
            mSpineUiName = "Prefab/UI/SpineUI/sanxiaoitem/huoshanSpine";
            mSnowList = new List<SnowBlockItem>();
            mFireBallList = new List<GameObject>();
        }

        protected override void OnRelease()
        {
            base.OnRelease();
            mSnowList.Clear();
            mSnowList = null;
            mFireBallList = null;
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

        protected override void OnRegisterTODO()
        {
            base.OnRegisterTODO();
            // The only action, keyed to the first entry of the priority list.
            RegisterTODO(ToDoStep1);
        }

        public override void OnUpdate(float dt)
        {
            base.OnUpdate(dt);
            if (mIsSpray)
            {
                mTimer += dt;
                if (mTimer >= test)
                {
                    // Subtracting the interval rather than zeroing the timer keeps leftover time.
                    // With three targets, launches happen at about 0.2, 0.4 and 0.6 s, and the
                    // third launch returns false.
                    mTimer -= test;
                    if (!SprayOnce())
                        mIsSpray = false;
                }
            }
        }

        private bool SprayOnce()
        {
            bool overFlag = false;
            var tempSonwBlock = mSnowList[0];
            mSnowList.Remove(tempSonwBlock);

            //创建好火球
            Utilities.PlayUIEffect(900928, transform.parent, transform.localPosition + new Vector3(0f, 25, 0), transform.localScale.x);
            // Unlike the one-shot launch effect, this ball is kept so it can be moved and released
            // later.
            var ball1 = Utilities.PlayUIEffect(900930, transform.parent, transform.localPosition + new Vector3(0f, 25, 0), transform.localScale.x, Quaternion.identity, true);
            mFireBallList.Add(ball1);

            //因为火球位置动作的问题，中间暂时存在了；真实情况中，火球应该形同旋转之类，这里做一点意思出来
            ball1.transform.DOLocalMoveY(ball1.transform.localPosition.y + 800, 0.6f, true).OnComplete(() =>
            {
                //火球对位置;;; 自身的 localPosition = 目标的 localPosition
                Vector3 tempVector = ball1.transform.localPosition;
                // After rising 800 units in 0.6 s, the ball jumps to the target's x so that the
                // 0.4 s move ends on the block.
                tempVector.x = tempSonwBlock.transform.localPosition.x;
                ball1.transform.localPosition = tempVector;

                //火球下落 || 平移过去吧【因为无法确定，预留下了目标去销毁，保证正确性】
                ball1.transform.DOLocalMove(tempSonwBlock.transform.localPosition, 0.4f, true).OnComplete(() =>
                {
                    Utilities.PlayUIEffect(900929, this.transform.parent, ball1.transform.localPosition, this.transform.localScale.x);
                    FireBallDelete(ball1);
                    // A block already killed in the meantime is not hit again.
                    if (tempSonwBlock.IsDead == false)
                    {
                        tempSonwBlock.FireBallHit();
                        tempBatch++;
                    }
                    //播放音效
                    if (mItemData.mEffectSoundIDs.Count > 2)
                        AudioManager.Instance.PlayUIAudio(mItemData.mEffectSoundIDs[2]);
                });
            });

            //判断 结束标志
            if (mSnowList.Count > 0)
                overFlag = true;
            return overFlag;
        }

        private void FireBallDelete(GameObject ball)
        {
            if (mFireBallList.Contains(ball) == false)
                return;
            mFireBallList.Remove(ball); 
            GameObjectManager.Instance.ReleaseGameObject(ball);
            if (mFireBallList.Count == 0)
            {
                // Finishes priority position 0; if the priority list has a single entry, this also
                // resets the volcano.
                ToDoOver(0);
            }
        }
        #endregion

        #region 步骤方法
        void ToDoStep1()
        {
            //得到雪人 列表
            mSnowList.Clear();
            // Scans every board item and keeps only the SnowBlockItem instances.
            int tempCount = SanXiaoObjectManager.GetInstance().SanXiaotItemList.Count;
            for (int i = 0; i < tempCount; i++)
            {
                var tempItem = SanXiaoObjectManager.GetInstance().SanXiaotItemList[i];
                if (tempItem is SnowBlockItem)
                    mSnowList.Add(tempItem as SnowBlockItem);
            }
            //给雪人为空的时候的巧妙处理
            if (mSnowList.Count == 0)
            {
                ToDoCallBackStep1();
                mIsSpray = false;
                return;
            }
            else
                mIsSpray = true;
        }

        void ToDoCallBackStep1()
        {
            ToDoOver(0);
        }
        #endregion

        #region 给目标加一个
        void DoMagic(int targetIndex)
        {
            if (SanXiaoObjectManager.GetInstance().mSanXiaoObjDic.TryGetValue(targetIndex, out var temp))
            {
                SanXiaoMoveHelper.GetInstance().AddMovingObjInList(temp);
                temp.LevelUp(1);
                SanXiaoMoveHelper.GetInstance().RemoveMovingObj(temp);
            }
        }
        #endregion
    }
}
