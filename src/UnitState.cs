/// <summary>
/// Base for unit states. Load stores a non-null unit in mUnit for subclasses, StateType defaults to
/// None, and Enter, Update and Leave are empty hooks to override.
/// </summary>
public abstract class UnitState {
    protected Unit mUnit;

    protected UnitState() {
    }

    public virtual EnumUnitStateType StateType => EnumUnitStateType.None;

    public virtual void Load(Unit unit) {
        if (unit == null) {
            GameDebug.LogError("wrong unit");
            return;
        }

        mUnit = unit;
    }

    public virtual void Enter() {
    }


    public virtual void Update(float deltaTime) {
    }

    public virtual void Leave() {
    }
}
