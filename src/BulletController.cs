/*
 * Moves a bullet unit toward a FightUnit and decides when it has arrived. Shot copies speed and
 * tracking from a prototype, stores the target and enters Run, whose Update steers the bullet,
 * while FindEnemyUpdate checks for arrival. On arrival the bullet plays its buff and raises
 * BulletReachEvent, and both update paths then stop until Load runs again.
 */
using UnityEngine;
using System;
using PELROZO;

public class BulletController : BattleController {
	/// <summary>
	/// 子弹根据时间点到达目标位置
	/// </summary>
	public event Action<BulletController> BulletReachEvent;

	private FightUnit mTarget;
	private Bullet mBullet;

 	public float mMoveSpeed;
	public bool mTrackTarget; 

	private bool mReached;//收到回调并且处理后 停止计算
    /// <summary>
    /// Distance from the previous check; -1 means there is no previous sample yet.
    /// </summary>
    private float mLastFrameDis = -1;

	public BulletController() {
		mStates = new UnitState[]{
			new BulletUnitIdleState(),
			new BulletUnitRunState()
		};
	}

	~BulletController()
	{
		Debug.LogWarning("~BulletController");
	}

	public override void Load(Unit fx)
	{
		base.Load(fx);
		mReached = false;
		mLastFrameDis = -1;
		ChangeState(EnumUnitStateType.Idle);

		mBullet = mUnit as Bullet;
	}

	public FightUnit Target {
		get {
			return mTarget;
		}
		set {
			mTarget = value;
		}
	}

	public override EnumUnitControllerType Type
	{
		get{
			return EnumUnitControllerType.BulletController;
		}
	}

	public void Shot(BulletPrototype proto,  FightUnit target) {
		mMoveSpeed = proto.mMoveSpeed;
		mTrackTarget = proto.mTrackTarget;
		mTarget = target;
		// The target must be stored first, because the Run state's Enter reads it.
		ChangeState(EnumUnitStateType.Run);
	}

	//==========
	public override void OnFixedUpdate(float deltaTime)
	{
		if(mReached) {
			return;
		}
		
		base.OnFixedUpdate(deltaTime);
	}

	public override void FindEnemyUpdate(float deltaTime)
	{
		if(mReached) { 
			return;
		}

		if(CurrStateType == EnumUnitStateType.Run) {

			if(mTarget != null && !mTarget.IsDead) {
				//到达判定区域
				float dis = Vector2.Distance(mUnit.TwoD_Position, mTarget.BeHitPosition);
				// Arrives when within 0.15 or when the distance stopped shrinking, meaning it
				// overshot: last 0.5 and now 0.6 counts as arrival. The -1 test skips this
				// comparison on the first sample.
				if(dis <= 0.15f || (mLastFrameDis <= dis && mLastFrameDis != -1)) {
					reachTarget();
				} else {
					mLastFrameDis = dis;
				}
			} else {
            	// A missing or dead target also ends the flight at once.
            	reachTarget();
			}
		}
	}
    //==========
	private void reachTarget() {
        mLastFrameDis = -1;

		mReached = true;
            
		mBullet.PlayBuff();

        if(BulletReachEvent != null) {
            BulletReachEvent(this);
        }
    }

    public override void Release()
	{
		base.Release();

		Debug.LogWarning("bullet controller Release");
	}
}
