/*
 * Drives a FightUnit through a nine-state machine in a fight scene. Load stores the fighter,
 * enters Idle and switches to Dead when the fighter raises DyingEvent. OnFixedUpdate advances the
 * current state, buffs, passive skills, hit flash and attack cooldown. FindEnemyUpdate, called
 * from outside, picks a target and moves the fighter between Run, WaitAttack and Attack.
 * BattleBegin, BattleEnd, PlayActiveSkill and Dead are the other external entry points.
 */
using System;
using XLua;

namespace PELROZO {
	public class FightController : BattleController {
		protected FightUnit mFighter;

		protected float mPauseTimer;

		public FightController() {
			mStates = new UnitState[]{
				new FightUnitIdleState(),
				new FightUnitRunState(),
				new FightUnitAttackState(),
				new FightUnitActiveSkillState(),
				new FightUnitDeadState(),
				new FightUnitHitBackState(),
				new FightUnitDailyIdleState(),
				new FightUnitWaitAttackState(),
				new FightUnitOutState()
			};
			
			mTargetInfo = new FightUnitTargetInfo();
			// This is null when the current scene is not a FightScene, and FindEnemyUpdate relies
			// on it.
			mScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
		}

		//====fields
		private FightScene mScene;
		public FightUnitTargetInfo mTargetInfo;

		public FightUnit Fighter {
			get {
				return mFighter;
			}
		}

		public override EnumUnitControllerType Type {
			get {
				return EnumUnitControllerType.FightController;
			}
		}

		//====methods
		public override void Load(Unit unit){
			mFighter = unit as FightUnit;
			base.Load(unit);

			ChangeState(EnumUnitStateType.Idle);
			mFighter.DyingEvent += DeadHandler;
		}

		public override void OnFixedUpdate(float deltaTime){
			base.OnFixedUpdate(deltaTime);
			if(CurrentState == null) { return; }

			// Buffs tick only while fighting; the passive skills below tick in every state.
			if(CurrentState.StateType != EnumUnitStateType.Idle 
					&& CurrentState.StateType != EnumUnitStateType.Dead
					&& CurrentState.StateType != EnumUnitStateType.Out) {
				for(int i = 0; i < mFighter.MyBuffList.Count; i++) {
					mFighter.MyBuffList[i].OnUpdate(deltaTime);
				}
			}

			for(int j = 0, pc = mFighter.PassiveSkillList.Count; j < pc; j++) {
				mFighter.PassiveSkillList[j].OnUpdate(deltaTime);
			}

			// 【受击闪白】计时器。
			if(mFighter.IsBeHitBling) {
				mFighter.BeHitBlingValue_dt = deltaTime;
			}

			// 攻击冷却计时。
			if(mFighter != null && !mFighter.mCanAttack) {
                if(mFighter.mCD > 0) {
				    // The cooldown is in milliseconds, so 0.02 s subtracts 20. Starting from 30,
				    // two ticks give 10 and then -10, which is clamped to 0 and re-enables
				    // attacking.
				    mFighter.mCD -= (int)(deltaTime * 1000);
				}

				if(mFighter.mCD <= 0) {
					mFighter.mCanAttack = true;
					mFighter.mCD = 0;
				}
			}
		}

		public override void Release(){
			base.Release();

			mTargetInfo = null;
		}

		// 战斗开始。
		public void BattleBegin(){
			Fighter.SetVisible(true);

			// Boss 战斗一开始播 oam动画，播完之后再进入移动状态
			if(!Fighter.IsBoss) {
				// Bosses stay in their current state here.
				ChangeState(EnumUnitStateType.Run);
			}
		}

		// 战斗结束。
		public void BattleEnd(){
			ChangeState(EnumUnitStateType.Idle);
		}

		private void DeadHandler(FightUnit target){
			ChangeState(EnumUnitStateType.Dead);
		}

		public void Dead(){
			// 清除战斗单位列表里面对应小怪
			Fighter.GetModule.RemoveMonster(mFighter);

			// 回收
			if(mUnit != null) {
				// Unit.Release also releases this controller, which clears its unit and states.
				mUnit.Release();
			}
		}

		public bool PlayActiveSkill(){
            // The request is refused only in Idle or Dead; from any other state the active skill
            // starts.
            if(CurrStateType == EnumUnitStateType.Idle ||
			 		CurrStateType == EnumUnitStateType.Dead) {
				return false;
			}

			ChangeState(EnumUnitStateType.ActiveSkill);
			return true;
		}

		public override void ChangeState(EnumUnitStateType type) {
			base.ChangeState(type);
		}

        //AI/////////////////////////////////////外部调用

        // 目标寻找状态机推动。
		public override void FindEnemyUpdate(float deltaTime)
		{
            // 被禁状态 什么都不干 让AI的所有行为都进入暂停态
            if(mFighter.IsPetrifiedOrFrozen) {
                return;
            }

            /// 获取距离自己比较近的一个目标。
			if(!mScene.GetFightUnitTarget(ref mTargetInfo, mFighter, true)) { 
				return;
			}

            bool ihave = false;
			if(mTargetInfo.HasTarget) {
				// The distance is scaled by 100 to match AttackRange, and a boss target adds 700.
				// Example: an mDist of 1.5 gives 150, which is in range when AttackRange is 200,
				// or when the threshold is 900 against a boss.
				if(mTargetInfo.mDist * 100 <= (mTargetInfo.mFightUnit.IsBoss? Fighter.AttackRange + 700 : Fighter.AttackRange)) {
					ihave = true;
				}
			}	

			if(ihave) {
				//跑动    或者     已经面向您， 并且  处于等待攻击   
				if(CurrStateType == EnumUnitStateType.Run || CurrStateType == EnumUnitStateType.WaitAttack) {
					if(mFighter.mCanAttack) {
						mFighter.AttackLockTarget = mTargetInfo.mFightUnit;

						ChangeState(EnumUnitStateType.Attack);
					} else if(CurrStateType != EnumUnitStateType.WaitAttack) {
						ChangeState(EnumUnitStateType.WaitAttack);
					}
				}
			} else {
				//从等待攻击中切到跑动
				if(CurrStateType == EnumUnitStateType.WaitAttack) {
					ChangeState(EnumUnitStateType.Run);
				}
			}
		}
	}
}
