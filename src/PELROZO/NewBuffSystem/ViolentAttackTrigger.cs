/*
 * Counts the owner's critical attacks, which Damage's skill constructor announces through
 * ViolentAttackEvent when its crit roll succeeds. It reaches each time the count hits mParam.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class ViolentAttackTrigger : BaseBuffTriggerCondition
    {
        private int mViolentAttackCount;
        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void ViolentAttackEvent()
        {
            mViolentAttackCount++;
            // With mParam 2 every second crit reaches, since the count drops to 0 on each reach.
            if (mProteype.mParam <= mViolentAttackCount)
            {
                mViolentAttackCount = 0;
                Reach();
            }     
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            mOwner.ViolentAttackEvent += ViolentAttackEvent;
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
            mOwner.ViolentAttackEvent -= ViolentAttackEvent;
        }

        public override void Reset()
        {
            base.Reset();
            // Reset discards a partial count so the next cycle counts from zero.
            mViolentAttackCount = 0;
        }

        public override void Delete()
        {
            base.Delete();
        }
    }
}
