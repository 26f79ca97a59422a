/*
 * Idle state for bullets: it only stores the unit on Load and does nothing on Enter, Update or
 * Leave, so a bullet in this state stays still.
 */
using UnityEngine;

public class BulletUnitIdleState : UnitState {
    public BulletUnitIdleState() {
    }

    ~BulletUnitIdleState()
	{
		Debug.LogWarning("~BulletUnitIdleState");
	}
	
    public override EnumUnitStateType StateType { get { return EnumUnitStateType.Idle; } }

	public override void Load(Unit unit) {
		if (unit == null) {
            GameDebug.LogError("wrong unit");
            return;
        }

        mUnit = unit;
	}

	public override void Enter() {
	}

	public override void Update(float deltaTime) {
	}

	public override void Leave() {
	}
}
