/// <summary>
/// The target a fighter picked (FightScene.GetFightUnitTarget) and its distance along x.
/// </summary>
public class FightUnitTargetInfo
{
    public FightUnit mFightUnit;
    public float mDist;

    /// <summary>
    /// A target is set and still alive.
    /// </summary>
    public bool HasTarget
    {
        get { return mFightUnit != null && !mFightUnit.IsDead; }
    }
}
