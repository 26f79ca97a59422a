/*
 * Dead state: on entry it hands death handling to the fight controller, and it does nothing per
 * frame or on leave. Load caches the same references as the other fight-unit states. Enter needs
 * the controller to be a FightController, or the cached reference is null.
 */
using UnityEngine;
using System;
using PELROZO;
using Spine;

namespace PELROZO
{
    public class FightUnitDeadState : UnitState
    {
        private FightUnit mFightUnit;
        private FightScene mPveScene;
        private FightController mFightController;

        public FightUnitDeadState()
        {

        }
        public override EnumUnitStateType StateType
        {
            get
            {
                return EnumUnitStateType.Dead;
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
            mFightController.Dead();
        }

        public override void Update(float deltaTime)
        {
            
        }
        public override void Leave()
        {
            
        }

        /// <summary>
        /// Spine track-entry delegate field. DeadCallBack has the matching signature and takes the
        /// TrackEntry of an animation track.
        /// </summary>
        Spine.AnimationState.TrackEntryDelegate handler;
        public void DeadCallBack(TrackEntry trackEntry)
        {
            
        }
    }
}
