/*
 * Generic state-machine controller for one Unit. Subclasses fill mStates in their constructor.
 * Load binds the unit, loads every state with it and registers for fixed updates; after that,
 * ChangeState switches states and OnFixedUpdate runs the current one. Release leaves the current
 * state, drops the states and the unit, and unregisters.
 */
using UnityEngine;
using System;
using JalreNo.UnitController;

public class UnitController : IUnitController, IFixedUpdate {
	protected Unit mUnit;
    protected UnitState mCurrentState;
    protected UnitState[] mStates;

    public UnitController() {
    }

	public EnumUnitStateType CurrStateType {
		get {
			// This needs a current state, because it is read without a null check.
			return mCurrentState.StateType;
		}
	}

	public Unit Unit {
		get {
			return mUnit;
		}
	}

    public long InstanceID {
        get {
            return mUnit.mLogicID;
        }
    }

	public int UpdateIndex {
		get {
			return mUnit.mUpdateIndex;
		}
	}

	public virtual EnumUnitControllerType Type {
		get {
			return EnumUnitControllerType.UnitController;
		}
	}

	public UnitState CurrentState {
		get {
			return mCurrentState;
		}
	}

	public bool RegistedUpdate { get; set; }

	public virtual void Load(Unit unit) {
		if(unit.Controller != null) {
			unit.Controller.Release();
		}

		// The controller is set before the states load, so each state's Load can read
		// unit.Controller and cast it.
		unit.SetController(this);

		// A controller holds one unit at a time, so load a second unit only after Release.
		if(mUnit != null) {
			GameDebug.LogError("Release before load other unit");
			return;
		}

		mUnit = unit;

		// 初始化后续状态
		if(mStates != null && mStates.Length > 0) {
            for (int i = 0; i < mStates.Length; i++) {
                mStates[i].Load(mUnit);
            }
        } else {
            Debug.LogError("unit state[] length is 0");
        }

		Singleton<SceneManager>.Instance.CurrentScene.RegisteFixedUpdater(this);
	}

	public virtual void OnFixedUpdate(float deltaTime) {
		if(mCurrentState != null) {
			mCurrentState.Update(deltaTime);
		}
	}
	
	public virtual void Release() {
		if(mCurrentState != null) {
			mCurrentState.Leave();
		}

		if(mStates != null) {
            int len = mStates.Length;
            for (int i = 0; i < len; i++) {
                mStates[i] = null;
            }
        }
		mStates = null;
		mUnit = null;

		Singleton<SceneManager>.Instance.CurrentScene.UnregistFixedUpdater(this);
	}

    /// <summary>
    /// 这个方法会根据状态类型查找整个上下文的唯一实例
    /// </summary>
    public virtual void ChangeState(EnumUnitStateType type) {
		// Released controllers ignore changes. Leave runs before Enter and the field is set last,
		// so during Enter CurrStateType still reports the old state. Asking for the current type
		// leaves and re-enters that state.
		if(mUnit == null) { return; }

        UnitState state = GetState(type);
        if (state != null) {
            if (mCurrentState != null) {
                mCurrentState.Leave();
            }

            state.Enter();
            mCurrentState = state;
        }
    }

    /// <summary>
    /// 直接切换到指定状态
    /// </summary>
    public void ChangeState(UnitState state) {
		if(mUnit == null) { return; }

        if (state == null) {
            return;
        }

		if (mCurrentState != null) {
            mCurrentState.Leave();
        }

        state.Enter();
        mCurrentState = state;
    }

    /// <summary>
    /// 获得指定类型的状态
    /// 初始状态必须不为null
    /// 返回状态可以为null 必须检查
    /// </summary>
    public UnitState GetState(EnumUnitStateType type) {
        // 遍历容器
        for (int i = 0; i < mStates.Length; i++) {
            // 找到满足要求的
            if (mStates[i].StateType == type) {
                // 返回它
                return mStates[i];
            }
        }

        // 没找到！
        GameDebug.LogError("not found state of type:" + type.ToString());

        // A missing type logs an error and returns null, which ChangeState then ignores.
        return null;
    }

    public T GetState<T>(EnumUnitStateType type) where T : UnitState {
        var state = GetState(type);

        // Returns null when the type is missing or when the found state is not a T.
        return state as T;
    }
}
