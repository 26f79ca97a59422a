/*
 * Counts the owner's dodges and reaches each time the count hits mParam, starting again from zero
 * after each reach.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class DodgeTrigger : BaseBuffTriggerCondition
    {
        private int mDodgeCount;
        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void DodgeEvent() 
        {
            mDodgeCount++;
            // With mParam 2 the second dodge reaches and the count goes back to 0. An mParam of 0
            // or less reaches on every dodge.
            if (mProteype.mParam <= mDodgeCount)
            {
                mDodgeCount = 0;
                Reach();
            }
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            mOwner.DodgeEvent += DodgeEvent;
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
            mOwner.DodgeEvent -= DodgeEvent;
        }

        public override void Reset()
        {
            base.Reset();
            // Reset drops a partial count so a new cycle starts clean.
            mDodgeCount = 0;
        }

        public override void Delete()
        {
            base.Delete();
        }
    }
}
