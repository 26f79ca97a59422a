/*
 * Reaches each time the owner starts an attack on a unit whose Carrer, as an int, equals mParam.
 * Nothing is counted, so every matching attack reaches.
 */
using System;
using UnityEngine;

namespace PELROZO.NewBuffSystem
{
    public class CareerAttackTrigger : BaseBuffTriggerCondition
    {

        public override void Load(BuffTriggerConditionPrototype triggerPrototype, FightUnit owner, Action<EnumBuffTriggerCondition, bool> reachCallBack)
        {
            base.Load(triggerPrototype, owner, reachCallBack);
        }
        private void BeHit(FightUnit enemy)
        {
            // Both sides are cast to int, so mParam must hold the enum's numeric value.
            if ((int)enemy.Carrer == (int)mProteype.mParam)
            {
                Reach();
            }
        }
        protected override void RegisterEvent()
        {
            base.RegisterEvent();
            // Hooked to AttackBeginEvent; despite its name, the BeHit handler reacts to attack
            // starts, not to hits.
            mOwner.AttackBeginEvent += BeHit;
        }

        protected override void UnRegisterEvent()
        {
            base.UnRegisterEvent();
            mOwner.AttackBeginEvent -= BeHit;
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
