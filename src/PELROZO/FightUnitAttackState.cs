/*
 * Runs a fight unit's attack. On entry it takes the unit's attack skill, plays it, subscribes to
 * the skill's finish event, reports the skill's first target through the unit's attack-begin
 * callback and starts the unit's cooldown. Each frame the skill is advanced unless the unit is
 * knocked back, petrified or frozen. When the skill reports it has finished, the controller
 * switches the unit to Run. Leave stops the animation and unsubscribes from the skill. Load must
 * run before Enter, because Enter and Update use the references Load caches.
 */
using UnityEngine;
using System;
using PELROZO;

namespace PELROZO
{
    public class FightUnitAttackState : UnitState
    {
        private FightUnit mFightUnit;
        private FightScene mPveScene;
        private FightController mFightController;

        /// <summary>
        /// Skill played during the current stay in this state. It is null when the unit has no
        /// attack skill, and ClearSkill resets it on leave.
        /// </summary>
        private LocalGame.Skill mCurPlaySkill;
        public FightUnitAttackState()
        {

        }
        public override EnumUnitStateType StateType
        {
            get
            {
                return EnumUnitStateType.Attack;
            }
        }
        /// <summary>
        /// Caches typed views of the unit, the current scene and the controller. Each view stays
        /// null if the type does not match, and Enter and Update use them without checks.
        /// </summary>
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
            mCurPlaySkill = mFightUnit.AttackSkill;
            if (mCurPlaySkill != null)
            {
                mCurPlaySkill.Play();
                // ClearSkill removes this handler on leave, so each Enter adds one subscription
                // and none builds up.
                mCurPlaySkill.AttackFinishEvent += AttackFinishEvent;
            }
            if (mFightUnit.AttackBeginEvent != null && mCurPlaySkill != null)
            {
                // Only the first target is reported, so AllTarget must hold at least one entry
                // whenever a callback is set.
                mFightUnit.AttackBeginEvent(mCurPlaySkill.AllTarget[0]);
            }

            mFightUnit.IntoCDState();
        }

        public override void Update(float deltaTime)
        {
            if (mFightUnit.IsHitBack || mFightUnit.IsPetrifiedOrFrozen)
            {
                return;
            }
            if (mCurPlaySkill != null)
            {
                mCurPlaySkill.Update(deltaTime);
            }
        }
        public override void Leave()
        {
            mUnit.StopAnimation();
            ClearSkill();
        }

        private void AttackFinishEvent()
        {
            mFightController.ChangeState(EnumUnitStateType.Run);
            // Cooldown is started again after the switch to Run, so it is reset both when the
            // attack begins and when it ends.
            mFightUnit.IntoCDState();
        }
        private void ClearSkill()
        {
            if (mCurPlaySkill != null)
            {
                mCurPlaySkill.AttackFinishEvent -= AttackFinishEvent;
                mCurPlaySkill = null;
            }
            
        }

    }
}
