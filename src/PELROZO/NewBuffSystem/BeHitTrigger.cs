/*
 * Reaches whenever the owner is hit by a common or reflected damage with a positive value, and
 * keeps that damage for readers of BeHitDamage. Cures, poison, bombs, dodged or hit-back damages
 * and zero damage are ignored. It subscribes to the owner's BeHitHandler in RegisterEvent and
 * unsubscribes in UnRegisterEvent.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class BeHitTrigger : BaseBuffTriggerCondition
    {
        private Damage mBeHitDamage;

        public Damage BeHitDamage
        {
            get { return mBeHitDamage; }
        }

        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void BeHit(FightUnit owner, Damage damage)
        {
            if (damage.Type == Damage.EDamageType.common || damage.Type == Damage.EDamageType.ReflectHurt)
            {
                if (damage.mDamageValue > 0)
                {
                    // Stored before Reach, so code responding to the reach can read this hit
                    // through BeHitDamage. It holds the last counted hit until the next one.
                    mBeHitDamage = damage;
                    Reach();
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
        }

        public override void Delete()
        {
            base.Delete();
        }
    }
}
