/*
 * Simulates a knockback. The unit slides horizontally away from its side and also moves
 * vertically, and both motions slow down by a fixed amount per second. When both are done, the
 * unit goes back to Run. Enter turns the unit's HitBackSpeed and HitFlySpeed into internal speeds,
 * and for weak launches it tilts the model 10 degrees. Update applies both motions to
 * TwoD_Position, keeping x within the map's half-width and not letting y go below the start
 * height. Leave removes the tilt.
 */
using UnityEngine;
using System;
using PELROZO;

namespace PELROZO
{
    public class FightUnitHitBackState : UnitState
    {
        private FightUnit mFightUnit;
        private FightScene mPveScene;
        private FightController mFightController;

        private float mHitBackSpeed;
        private float mHitFlySpeed;
        //每秒减少速度
        float mHitBackDampingValue = 4000;
        float mHitFlyDampingValue = 8000;
        /// <summary>
        /// Half the map width in world units. Load reads it from the battle scene config and scales
        /// it by 0.01.
        /// </summary>
        private float mapHalf;
        /// <summary>
        /// Ground height that the vertical motion returns to, taken from the unit's initial
        /// position rather than its current y.
        /// </summary>
        private float mStartY;

        private bool mBackOver = true;
        private bool mFlyOver = true;

        public FightUnitHitBackState()
        {

        }
        public override EnumUnitStateType StateType
        {
            get
            {
                return EnumUnitStateType.HitBack;
            }
        }
        public override void Load(Unit unit)
        {
            if(unit == null)
            {
                GameDebug.LogError("wrong unit");
                return;
            }
            mUnit = unit;
            if(mUnit is FightUnit)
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

            BattleModule battleMode = ModuleManager.Instance.GetModule<BattleModule>();

            mapHalf = battleMode.SceneConfig.mMapHalfWidth * 0.01f;

        }

        public override void Enter()
        {
            mUnit.Play(SpineUnitModel.SpineAnimationName[(int)SpineAnimationType.walk], true);

            mFightUnit.AttackLockTarget = null;
            mStartY = mFightUnit.GetInitPosition().y;

            //击退
            if (mFightUnit.HitBackSpeed > 0)
            {
                mHitBackSpeed = mFightUnit.HitBackSpeed * 100;
                mBackOver = false;
            }

            //受击动作
            if (mFightUnit.HitFlySpeed <= 100)
            {
                mHitFlySpeed = 1000;
                Vector3 rotVec = Vector3.zero;
                if (mFightUnit.Camp == CampType.ATTACKER)
                {
                    rotVec.z += 10;
                }
                else
                {
                    rotVec.z -= 10;
                }
                mFightUnit.Model.transform.localRotation = Quaternion.Euler(rotVec);
            }
            else
            {
                // Stronger launches are scaled by 10. For example, 300 becomes 3000 and keeps
                // rising for 3000/8000 = 0.375 s before falling.
                mHitFlySpeed = mFightUnit.HitFlySpeed * 10;
            }

            // Vertical motion always runs after entry. Horizontal motion runs only if HitBackSpeed
            // was positive.
            mFlyOver = false;

        }

        public override void Update(float deltaTime)
        {
            Vector3 v = mFightUnit.TwoD_Position;
            //击退
            if (mHitBackSpeed > 0)
            {
                // Speed is damped before it is used, so even the first frame moves at the reduced
                // speed. Distance is speed * deltaTime * 0.01 in world units.
                mHitBackSpeed -= mHitBackDampingValue * deltaTime;
                float hitBackDis = mHitBackSpeed * deltaTime * 0.01f;
                // Attackers are pushed toward negative x and others toward positive x. Reaching
                // the map edge clamps x and ends the knockback early.
                if (mFightUnit.Camp == CampType.ATTACKER)
                {
                    v.x -= hitBackDis;
                    if(v.x < -mapHalf)
                    {
                        v.x = -mapHalf;
                        mBackOver = true;
                    }

                }
                else
                {
                    v.x += hitBackDis;
                    if (v.x > mapHalf)
                    {
                        v.x = mapHalf;
                        mBackOver = true;
                    }
                }
            }
            else
            {
                mBackOver = true;
            }
            //受击
            if (mStartY != v.y || mHitFlySpeed >= 0)
            {
                mHitFlySpeed -= mHitFlyDampingValue * deltaTime;
                float h = mHitFlySpeed * deltaTime * 0.01f;
                v.y += h;
                if (v.y <= mStartY)
                {
                    v.y = mStartY;
                    mFlyOver = true;
                }
            }
            else
            {
                mFlyOver = true;
            }

            mFightUnit.TwoD_Position = v;

            // The unit returns to Run only when both the horizontal and the vertical motion have
            // finished.
            if (mFlyOver && mBackOver)
            {
                mFightController.ChangeState(EnumUnitStateType.Run);
            }
        }
        public override void Leave()
        {
            // Undoes the tilt that Enter may have set for weak launches.
            mFightUnit.Model.transform.localRotation = Quaternion.Euler(Vector3.zero);
            mUnit.StopAnimation();

        }

    }
}
