/*
 * Drives a bullet unit's run state: Load caches the bullet, the fight scene and the bullet
 * controller from the unit, and each Update first turns the model toward a live target, then moves
 * the bullet forward along its up axis. The controller's Target and mMoveSpeed are read every
 * frame, so the controller supplies both heading and speed.
 */
using UnityEngine;

public enum EnumBulletControllerState
{
    None,

    Run,

    Dead,
}
public class BulletUnitRunState : UnitState
{
    private Bullet mBullet;
    private FightScene mPveScene;
    private BulletController mController;

    public BulletUnitRunState()
    {

    }

    public override EnumUnitStateType StateType
    {
        get
        {
            return EnumUnitStateType.Run;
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


        if (mUnit is Bullet)
        {
            mBullet = mUnit as Bullet;
        }

        if (Singleton<SceneManager>.Instance.CurrentScene is FightScene)
        {
            mPveScene = BattleHelper.GetInstance().Scene;
        }

        if (mUnit.Controller.Type == EnumUnitControllerType.BulletController)
        {
            mController = mUnit.Controller as BulletController;
        }
    }

    public override void Enter()
    {

    }

    public override void Update(float deltaTime)
    {
        // Steering is skipped once the target is missing or dead, so the bullet keeps its last
        // heading and flies straight on.
        if (mController.Target != null && !mController.Target.IsDead)
        {
            LookAt();
        }
        // Uses Unity's frame delta rather than the deltaTime argument; speed 500 at 0.02 s gives
        // 500 × 0.02 × 0.01 = 0.1 units this frame.
        float distance = mController.mMoveSpeed * Time.deltaTime * 0.01f;
        mBullet.Position = mBullet.Position + mBullet.transform.up * (distance);
    }

    public override void Leave()
    {

    }

    private void LookAt()
    {

        // The target's hit point is taken into the model's local space, so Atan2(x, y) gives the
        // angle away from local up; dir (1, 1, 0) gives 45.
        Vector3 dir = mUnit.Model.transform.InverseTransformPoint(mController.Target.BeHitPosition);
        dir.Normalize();
        float z = Mathf.Atan2(dir.x, dir.y) * Mathf.Rad2Deg;
        z = Mathf.Abs(z);

        Vector3 vecend = new Vector3(-1, 0, 0);
        Vector3 vecstart = new Vector3(1, 0, 0);
        float dot = Vector3.Dot(dir, vecend);
        float dot2 = Vector3.Dot(dir, vecstart);

        // The sign of the turn comes from which side of local up the target lies: -x turns by +z
        // and +x turns by -z. Because dot2 equals -dot, the else branch is reached only for NaN
        // components.
        if (dot >= 0)
        {
            mUnit.Model.transform.Rotate(0, 0, z, Space.Self);
        }
        else if (dot2 >= 0)
        {
            mUnit.Model.transform.Rotate(0, 0, -z, Space.Self);
        }
        else
        {
            Debug.LogError("dot有问题");
        }
    }
}
