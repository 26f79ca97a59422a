/*
 * Walks a fight unit back and forth for show. It goes right from its start until it passes a fixed
 * stop x, then left until it is back at its initial x, looping the walk animation. Each frame
 * first moves the model in the current direction and turns it to face that way. Then the
 * turnaround check may flip the direction for the next frame. Nothing in the state ever leaves it
 * by itself.
 */
using UnityEngine;
using System;
using PELROZO;

namespace PELROZO
{
    public class FightUnitDailyIdleState : UnitState
    {
        private FightUnit mFightUnit;
        private FightScene mPveScene;
        private FightController mFightController;

        /// <summary>
        /// True while walking right (x rising, FlipX(true)) and false while walking back. A new
        /// instance starts walking right.
        /// </summary>
        private bool mIsGo;

        public FightUnitDailyIdleState()
        {
            mIsGo = true;
        }
        public override EnumUnitStateType StateType
        {
            get
            {
                return EnumUnitStateType.FightDailyIdle;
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
            //播放跑动
            mUnit.Play(SpineUnitModel.SpineAnimationName[(int)(SpineAnimationType.walk)], true);
        }

        public override void Update(float deltaTime)
        {
            //移动 + 朝向
            if (mIsGo)
            {
                Vector3 temp = mUnit.TwoD_Position;
                // The speed is 180 * 0.01 = 1.8 world units per second, so at 60 frames per second
                // the unit moves about 0.03 units per frame.
                temp.x += deltaTime * 180f * 0.01f;
                mUnit.Model.transform.localPosition = temp;
                mUnit.Model.FlipX(true);
            }
            else
            {
                Vector3 temp = mUnit.TwoD_Position;
                temp.x -= deltaTime * 180f * 0.01f;
                mUnit.Model.transform.localPosition = temp;
                mUnit.Model.FlipX(false);
            }
            //折返
            if (mIsGo)
            {
                Vector3 temp = mUnit.Model.transform.localPosition;
                // The stop constant is in the 100-times scale used for positions elsewhere. For
                // example, x = 3.0 is checked as 300 against it.
                if (temp.x * 100 >= SanXiaoSceneConstant.DAILY_FIGHT_UNIT_STOP_X)
                {
                    mIsGo = false;
                }
            }
            else
            {
                Vector3 temp = mUnit.Model.transform.localPosition;
                // The return limit is compared in world units without scaling, because
                // GetInitPosition is in the same space as localPosition.
                if (temp.x <= mFightUnit.GetInitPosition().x)
                {
                    mIsGo = true;
                }
            }
        }
        public override void Leave()
        {
            mUnit.StopAnimation();
        }

    }
}
