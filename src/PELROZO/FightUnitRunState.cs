/*
 * Moves a fight unit across the field at its MoveSpeed while looping the walk animation. Enter
 * clears any locked target. Update does nothing while the unit is knocked back, petrified or
 * frozen. Otherwise attackers advance toward positive x and other camps toward negative x. Leaving
 * Run is decided outside this state.
 */
using UnityEngine;
using System;
using PELROZO;

namespace PELROZO
{
    public class FightUnitRunState : UnitState
    {
        private FightUnit mFightUnit;
        private FightScene mPveScene;
        private FightController mFightController;
        public FightUnitRunState()
        {

        }
        public override EnumUnitStateType StateType
        {
            get
            {
                return EnumUnitStateType.Run;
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
            mUnit.Play(SpineUnitModel.SpineAnimationName[(int)(SpineAnimationType.walk)], true);
            mFightUnit.AttackLockTarget = null;
        }

        public override void Update(float deltaTime)
        {
            if (mFightUnit.IsHitBack || mFightUnit.IsPetrifiedOrFrozen)
            {
                return;
            }

            Vector3 v = mUnit.TwoD_Position;
            //阵型判断
            if (mFightUnit.Camp == CampType.ATTACKER)
            {
                // MoveSpeed is in hundredths of a world unit per second. For example, MoveSpeed
                // 150 moves the unit 1.5 units per second.
                v.x += deltaTime * mFightUnit.MoveSpeed * 0.01f;
            }
            else
            {
                v.x -= deltaTime * mFightUnit.MoveSpeed * 0.01f;
            }
            // The new position goes to the model's local transform, and TwoD_Position is read
            // again at the start of the next frame.
            mUnit.Model.transform.localPosition = v;

        }
        public override void Leave()
        {
            mUnit.StopAnimation();
        }

    }
}
