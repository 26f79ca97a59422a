/*
 * Counts kills reported by the owner's KillAnEnemyEvent and reaches each time the count hits
 * mParam.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class KillEnemyTrigger : BaseBuffTriggerCondition
    {
        private int mKillEnemyCount;
        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void KillAnEnemyEvent()
        {
            mKillEnemyCount++;
            // With mParam 3 every third kill reaches, since the count returns to 0 at each reach.
            if (mProteype.mParam <= mKillEnemyCount)
            {
                mKillEnemyCount = 0;
                Reach();
            }          
        }

        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            mOwner.KillAnEnemyEvent += KillAnEnemyEvent;
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
            mOwner.KillAnEnemyEvent -= KillAnEnemyEvent;
        }

        public override void Reset()
        {
            base.Reset();
            // Reset clears kills counted towards an unfinished reach.
            mKillEnemyCount = 0;
        }

        public override void Delete()
        {
            base.Delete();
        }
    }
}
