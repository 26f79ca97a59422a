/*
 * Counts critical hits the owner takes, judged by mIsCruel on common or reflected damage, and
 * reaches once the count is at least mParam.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class BeViolentTrigger : BaseBuffTriggerCondition
    {
        private int mVAttackCount;
        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void BeHit(FightUnit owner, Damage damage)
        {
            if (damage.Type == Damage.EDamageType.common || damage.Type == Damage.EDamageType.ReflectHurt)
            {
                // mIsCruel is set only by the crit roll in Damage's skill constructor. Reflected
                // damages built by the ReflectHurt factory leave it false and never count.
                if (damage.mIsCruel == true)
                {
                    mVAttackCount++;
                    // The count is not zeroed here. With mParam 2 the second crit reaches, and so
                    // does every later crit until Reset clears the count.
                    if (mVAttackCount >= mProteype.mParam)
                    {
                        Reach();
                    }
                }
            }
        }
        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            mOwner.BeHitHandler += BeHit;
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
            mOwner.BeHitHandler -= BeHit;
        }

        public override void Reset()
        {
            base.Reset();
            mVAttackCount = 0;
        }

        public override void Delete()
        {
            base.Delete();
        }
    }
}
