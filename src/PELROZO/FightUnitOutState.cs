/*
 * Moves a departing fight unit off the left edge of the screen, then asks the controller to treat
 * it as dead. Enter plays the walk loop, clears the locked target and faces the model left. Update
 * does nothing while the unit is knocked back, petrified or frozen. Otherwise it moves attackers
 * left by MoveSpeed, writes the result to the model's local position, and checks the unit against
 * the left edge.
 */
using UnityEngine;
using System;
using PELROZO;

namespace PELROZO
{
    public class FightUnitOutState : UnitState
    {
        private FightUnit mFightUnit;
        private FightScene mPveScene;
        private FightController mFightController;
        public FightUnitOutState()
        {

        }
        public override EnumUnitStateType StateType
        {
            get
            {
                return EnumUnitStateType.FilterOut;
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
            mFightUnit.Model.FlipX(false);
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
                v.x -= deltaTime * mFightUnit.MoveSpeed * 0.01f;
            }
            
            mUnit.Model.transform.localPosition = v;
            //超出屏幕去除

            if (v.x <= -(DesignConstant.DEVICE_SIZE.x * 0.5f * 0.01f))
            {
                mFightController.Dead();
            }

        }
        public override void Leave()
        {
            mUnit.StopAnimation();
        }

    }
}
