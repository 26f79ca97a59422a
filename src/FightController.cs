/*
 * Runs a FightUnit through an eight-state machine (Idle, Run, Attack, ActiveSkill, Dead, HitBack,
 * DailyIdle, WaitAttack). Load binds the fighter, enters Idle and subscribes to DyingEvent, so the
 * unit's own death check switches this controller to Dead. SyncUpdate ticks the attack cooldown,
 * buffs, passive skills, the hit flash and the hit counter. FindEnemyUpdate asks the scene for a
 * target and moves between Run, WaitAttack and Attack by range and by the fighter's mCanAttack
 * flag. Load must run before the update methods, which read mFighter.
 */
using UnityEngine;
using LocalGame;
using ProtoMessage;

public class FightController : BattleController
{
	/// <summary>
	/// Set by Load through an as-cast, so it stays null when the loaded unit is not a FightUnit.
	/// </summary>
	protected FightUnit mFighter;
	protected float mPauseTimer = 0.0f;
    /// <summary>
    /// Refilled in place by the scene's GetFightUnitTarget, which takes it by ref on every
    /// FindEnemyUpdate.
    /// </summary>
    public FightUnitTargetInfo mTargetInfo;
    /// <summary>
    /// Seconds gathered toward the next 0.08 s step that lowers the fighter's BeHitCounter by one.
    /// </summary>
    float mBeHitCounterTimer = 0.0f;
    public FightController()
	{
        mStates = new UnitState[]{
            new FightUnitIdleState(), 
            new FightUnitRunState(), 
            new FightUnitAttackState(),
            new FightUnitActiveSkillState(),
            new FightUnitDeadState(), 
            new FightUnitHitBackState(),
            new FightUnitDailyIdleState(),
            new FightUnitWaitAttackState(),
        };
        mTargetInfo = new FightUnitTargetInfo();
	}

	public FightUnit Fighter
	{
		get { return mFighter; }
	}

	public override EnumUnitControllerType Type
	{
		get
		{
			return EnumUnitControllerType.FightController;
		}
	}
    public override void Load(Unit unit)
	{
		// Assigned before base.Load and the Idle switch, so Fighter is already set while they run.
		mFighter = unit as FightUnit;

		base.Load(unit);
		ChangeState(EnumUnitStateType.Idle);
        // This is the path by which CheckDying on the unit reaches this controller's Dead state.
        mFighter.DyingEvent += DeadHandler;
    }

	public override void SyncUpdate(float deltaTime)
	{
		base.SyncUpdate(deltaTime);
		
		// The cooldown only counts down while attacking is locked. Example: mCD 1000 and ticks of
		// 0.02 s remove 20 each, so attacking unlocks after 50 ticks; the int cast truncates, so
		// 0.0166 s removes 16.
		if (mFighter != null && !(mFighter.mCanAttack))
		{
            if (mFighter.mCD > 0)
            {
                //注意秒 和毫秒
                mFighter.mCD -= (int)(deltaTime*1000);
            }
            // A separate check, so a cooldown that is already at or below zero unlocks in the same
            // tick, and any negative overshoot is cleared back to 0.
            if (mFighter.mCD <= 0)
            {
                mFighter.mCanAttack = true;
                mFighter.mCD = 0;
            }
        }

        // Buffs are frozen in Idle, Dead and None, while passive skills below tick in every state.
        if (CurrentState.StateType != EnumUnitStateType.Idle && CurrentState.StateType != EnumUnitStateType.Dead && CurrentState.StateType !=  EnumUnitStateType.None)
        {
            for (int i = 0; i < mFighter.MyBuffList.Count; i++)
            {
                mFighter.MyBuffList[i].OnUpdate(deltaTime);
            }
        }

        for(int j = 0; j < mFighter.PassiveSkillList.Count; j++)
        {
            mFighter.PassiveSkillList[j].OnUpdate(deltaTime);
        }

        if (mFighter.IsBeHitBling)
	    {
	        // Feeding deltaTime to this setter advances the flash timer, which fades the tint and
	        // ends the flash on its own.
	        mFighter.BeHitBlingValue_dt = deltaTime;
	    }

        if (mFighter.BeHitCounter > 0)
        {
            mBeHitCounterTimer += deltaTime;
            if (mBeHitCounterTimer >= 0.08f)
            {
				// Subtracting rather than resetting carries the remainder: 0.05 + 0.05 = 0.10
				// leaves 0.02 and lowers the counter by one; at most one step happens per call.
				mBeHitCounterTimer -= 0.08f;
                mFighter.BeHitCounter--;
            }
        }
	}

    public override void Release()
    {
        base.Release();
        mTargetInfo = null;
    }

    public void BattleBegin()
	{
        // Shows the unit and starts running; FindEnemyUpdate then moves it into WaitAttack or
        // Attack once a target is in range.
        Fighter.SetVisible(true);
        ChangeState(EnumUnitStateType.Run);
    }

	public void BattleEnd()
	{
		ChangeState(EnumUnitStateType.Idle);
	}

    private void DeadHandler(FightUnit target)
    {
        ChangeState(EnumUnitStateType.Dead);
    }

	public void Dead()
    {
        // Broadcasts the death with this controller as sender and the unit as payload before the
        // unit is released.
        Notification note = new Notification("FIGHT_UNIT_DEAD", this, mUnit);
        MessageController.Instance.SendNotification(note);
        mUnit.Release();
    }

	public bool PlayActiveSkill()
	{
        // Refuses in Idle or Dead and returns whether the ActiveSkill state was entered.
        if(CurrStateType == EnumUnitStateType.Idle || CurrStateType == EnumUnitStateType.Dead)
        {
            return false;
        }
        ChangeState(EnumUnitStateType.ActiveSkill);
        return true;
	}

	public override void ChangeState(EnumUnitStateType type)
	{
		base.ChangeState(type);
	}

    public override void FindEnemyUpdate(float deltaTime)
    {
        base.FindEnemyUpdate(deltaTime);
        // A petrified or frozen fighter does no targeting, so its state is left as it is.
        if (!mFighter.IsPetrifiedOrFrozen)
        {
            // When the scene reports no result, the state is left unchanged.
            if (!BattleHelper.GetInstance().Scene.GetFightUnitTarget(ref mTargetInfo, mFighter, true))
            {
                return;
            }

            bool findFlag = false;

            if (mTargetInfo.HasTarget)
            {
                // mDist is scaled by 100 to compare it with AttackRange. The range shrinks with
                // depth: AttackRange 500 at z 2 becomes 500 - 2 *
                // BATTLE_ATTACK_ZONE_X_OFFSET_BY_Z, and it is floored at 0.
                float dist = mTargetInfo.mDist * 100.0f;
                float AttackRange = mFighter.AttackRange - mFighter.LocalPosition.z * SanXiaoSceneConstant.BATTLE_ATTACK_ZONE_X_OFFSET_BY_Z;
                if (AttackRange < 0)
                {
                    AttackRange = 0;
                }

                //考虑到左右移动 对x判定
                if (dist <= AttackRange)
                {
                    findFlag = true;
                }
                else if (Mathf.Abs(mTargetInfo.mFightUnit.LocalPosition.x - mFighter.LocalPosition.x) * 100.0f <= AttackRange)
                {
                    findFlag = true;
                }
            }

            if (findFlag)
            {
                // Only Run and WaitAttack react to a target in range, so Attack, HitBack,
                // ActiveSkill and the other states are never interrupted here. While the cooldown
                // runs, the fighter parks in WaitAttack once rather than re-entering it every
                // call.
                if (CurrStateType == EnumUnitStateType.Run || CurrStateType == EnumUnitStateType.WaitAttack)
                {
                    if (mFighter.mCanAttack)
                    {
                        mFighter.SetAttackTarget(mTargetInfo.mFightUnit);
                        ChangeState(EnumUnitStateType.Attack);
                    }
                    else if (CurrStateType != EnumUnitStateType.WaitAttack)
                    {
                        ChangeState(EnumUnitStateType.WaitAttack);
                    }
                }
            }
            else
            {
                // A lost or out-of-range target while waiting sends the fighter back to Run.
                if (CurrStateType == EnumUnitStateType.WaitAttack)
                {
                    ChangeState(EnumUnitStateType.Run);
                }
            }

        }
    }

}
