/*
 * Reaches when a synced HP value falls to or below the fraction mParam of MaxHP. The check runs on
 * every SyncCurHPEvent, so it reaches again on each sync while HP stays low.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class HpLowTrigger : BaseBuffTriggerCondition
    {
        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void HpChangeHandler(FightUnit owner, int hp)
        {
            // This is float division. hp 300 of 1000 gives 0.3, which reaches with mParam 0.3. A
            // MaxHP of 0 with positive hp gives infinity, which never reaches.
            float result = (float)hp / (float)owner.MaxHP;
            if (result <= mProteype.mParam)
            {
                Reach();
            }
        }
        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            mOwner.SyncCurHPEvent += HpChangeHandler;
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
            mOwner.SyncCurHPEvent -= HpChangeHandler;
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
