/*
 * Counts the owner's attack starts and reaches each time the count hits the prototype's mParam,
 * then counts again from zero. The handler is attached in RegisterEvent and detached in
 * UnRegisterEvent.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class AttackTrigger : BaseBuffTriggerCondition
    {
        private int mAttackCount;
        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void AttackHandler(FightUnit enemy)
        {
            mAttackCount++;
            // With mParam 3 the third attack reaches and the count returns to 0. An mParam of 0 or
            // less reaches on every attack.
            if (mProteype.mParam <= mAttackCount)
            {
                mAttackCount = 0;
                Reach();
            }
        }
        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            mOwner.AttackBeginEvent += AttackHandler;
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
            mOwner.AttackBeginEvent -= AttackHandler;
        }

        public override void Reset()
        {
            base.Reset();
            // Reset drops any partial count so a new cycle starts from zero.
            mAttackCount = 0;
        }

        public override void Delete()
        {
            base.Delete();
        }
    }
}
