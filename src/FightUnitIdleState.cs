/// <summary>
/// Idle state for a fight unit: Load keeps a non-null unit, logging an error and returning on null,
/// while Enter, Update and Leave do nothing.
/// </summary>
public class FightUnitIdleState : UnitState {
    public FightUnitIdleState() {
    }

    public override EnumUnitStateType StateType => EnumUnitStateType.Idle;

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
