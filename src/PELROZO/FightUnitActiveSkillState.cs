/*
 * Plays a fighter's active skill as a state. Enter starts the skill and listens for its finish,
 * and Update forwards time to it. On finish the controller returns to Run, and that ChangeState
 * calls Leave, which stops the animation, drops the listener and resets Time.timeScale.
 */
using System;
using GameFramework;
using XLua;
using PELROZO.LocalGame;

namespace PELROZO {
	public class FightUnitActiveSkillState : UnitState {
		public FightUnitActiveSkillState() {
		}
		//===fields
		private FightUnit mFightUnit;
		private FightScene mPveScene;
		private FightController mFightController;
		private Skill mCurPlaySkill;

		//===method
		public override EnumUnitStateType StateType {
			get {
				return EnumUnitStateType.ActiveSkill;
			}
		}

		public override void Load(Unit unit)
		{
			if (unit == null) {
				GameDebug.LogError("wrong unit");
				return;
			}

			mUnit = unit;

			if(mUnit is FightUnit) {
				mFightUnit = mUnit as FightUnit;
			}

			if(Singleton<SceneManager>.Instance.CurrentScene is FightScene) {
				mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
			}

			if(mUnit.Controller.Type == EnumUnitControllerType.FightController) {
				mFightController = mUnit.Controller as FightController;
			}
		}

		//====进入时播放动画，绑定AnimationEvent
		public override void Enter()
		{
			// 因为用攻击动画帧来处理目标受击，所以主动技逻辑，不能设置技能的中间逻辑，只能设置播放完成逻辑（这个和普通攻击不同，要注意！！）
			mCurPlaySkill = mFightUnit.ActiveSkill;
			if (mCurPlaySkill != null) {
				// 播放
    			mCurPlaySkill.Play();
    			// 注册事件
    			mCurPlaySkill.AttackFinishEvent += AttackFinishEvent;					
			}
		}

		//====更新动画帧
		public override void Update(float deltaTime)
		{
			if(mCurPlaySkill != null) {
				mCurPlaySkill.Update(deltaTime);
			}	
		}

		public override void Leave()
		{
			mUnit.StopAnimation();
			ClearSkill();
			// Restores the saved fight speed from PlayerPrefs, or 1 if none is stored.
			UnityEngine.Time.timeScale = UnityEngine.PlayerPrefs.GetInt(SanXiaoSceneConstant.PlayerPrefs_FIGHT_SCENE_SPEED, 1);
		}

		private void AttackFinishEvent() {
			// This call runs Leave, which unsubscribes this handler while it is being invoked.
			// That is allowed because a C# delegate call uses the invocation list as it was when
			// the call started.
			mFightController.ChangeState(EnumUnitStateType.Run);
			// 关闭主动技攻击状态
			mFightUnit.IsOpenActiveSkill = false;
		}

		private void ClearSkill() {
			if (mCurPlaySkill != null) {
				mCurPlaySkill.AttackFinishEvent -= AttackFinishEvent;
				mCurPlaySkill = null;
				// Skill有引用Unit，Skill在Requir时会释放掉，所以这里不需要释放
			}
		}
	}
}
