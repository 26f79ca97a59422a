/*
 * Reaches when the owner's DyingEvent fires. It keeps no state, so Reset and Delete only run the
 * base behaviour.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class DeadTrigger : BaseBuffTriggerCondition
    {
        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void DeadHandler(FightUnit owner)
        {
            Reach();
        }
        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            // Subscribed in RegisterEvent and removed in UnRegisterEvent, so the owner stops
            // calling the handler once the trigger is unregistered.
            mOwner.DyingEvent += DeadHandler;
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
            mOwner.DyingEvent -= DeadHandler;
        }

        public override void Reset()
        {
            base.Reset();
        }

        public override void Delete()
        {
            base.Delete();
        }
    }
}
