/*
 * Holds a fight unit between attacks. Enter clears its locked target, Update does nothing, and
 * Leave stops the animation. The state neither moves the unit nor starts an animation, so leaving
 * it depends on code outside this class. Load caches the unit, scene and controller the same way
 * as the other fight-unit states.
 */
using UnityEngine;
using System;
using PELROZO;

namespace PELROZO
{
    public class FightUnitWaitAttackState : UnitState
    {
        private FightUnit mFightUnit;
        private FightScene mPveScene;
        private FightController mFightController;
        public FightUnitWaitAttackState()
        {

        }
        public override EnumUnitStateType StateType
        {
            get
            {
                return EnumUnitStateType.WaitAttack;
            }
        }
        public override void Load(Unit unit)
        {
            if (unit == null)
            {
                GameDebug.LogError("wrong unit");
                return;
            }
            mUnit = unit;
            if (mUnit is FightUnit)
            {
                mFightUnit = mUnit as FightUnit;
            }
            if (SceneManager.Instance.CurrentScene is FightScene)
            {
                mPveScene = SceneManager.Instance.CurrentScene as FightScene;
            }

            if (mUnit.Controller.Type == EnumUnitControllerType.FightController)
            {
                mFightController = mUnit.Controller as FightController;
            }
        }

        public override void Enter()
        {
            // Clearing the locked target on entry, as Run, Out and HitBack also do, means no
            // target carries over from before the wait.
            mFightUnit.AttackLockTarget = null;
        }

        public override void Update(float deltaTime)
        {
        }
        public override void Leave()
        {
            mUnit.StopAnimation();
        }

    }
}
