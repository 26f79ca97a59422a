/*
 * Applies a one-shot hit-back. OnStart builds one hitBack Damage from parameters 0 to 2 (duration
 * in ms, distance, height), hands it to nearby targets and to the holder, and finishes at once.
 * The same Damage instance is shared by every unit it hits.
 */
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    /// <summary>
    /// 击退效果
    /// 参数1 : 击飞时长(毫秒)
    /// 参数2 : 击飞距离
    /// 参数3 : 击飞高度
    /// </summary>
    public class BuffResultHitBack : BaseBuffResult
    {
        /// <summary>
        /// Read when the result object is created; the as cast leaves it null if the current scene
        /// is not a FightScene.
        /// </summary>
        private FightScene mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
        public override void OnStart()
        {
            base.OnStart();
            Damage hurt = new Damage(mCreator, (int)mBuffResultPrototype.mParamList[0], mBuffResultPrototype.mParamList[1],
                mBuffResultPrototype.mParamList[2]);
            // Splash happens only when both a positive range and a count above one are configured;
            // otherwise only the holder is pushed.
            if (mBuffResultPrototype.mRange > 0 && mBuffResultPrototype.mCount > 1)
            {
                mPveScene.GetNearbyTarget(mHolder, mBuffResultPrototype.mCount, mBuffResultPrototype.mRange, ref mTargetList, false);
                int count = mTargetList.Count;
                for (int i = 0; i < count; i++)
                {
                    FightUnit target = mTargetList[i];
                    // Dead units and units already in a hit-back are skipped.
                    if (target != null && !target.IsDead && !target.IsHitBack)
                    {
                        target.SufferDamage(hurt);
                    }
                }       
            }
            if (mHolder != null && !mHolder.IsDead && !mHolder.IsHitBack)
            {
                mHolder.SufferDamage(hurt);
            }
            // Finishing right away means MyGameBuff's OnUpdate stops updating this result.
            Finish();
        }
    }
}
