/*
 * Steers and moves a bullet while its BulletController is in Run. Load caches the bullet and its
 * controller. Enter reads the controller's Target, so Shot must set it first. Each Update, and
 * only for tracking bullets, turns the model to face a live target and moves it along its local up
 * axis.
 */
using UnityEngine;
using System;
using PELROZO;

namespace PELROZO {
	public class BulletUnitRunState : UnitState {
		public BulletUnitRunState() {
		}

		private Bullet mBullet;
		private FightScene mPveScene;
		private BulletController mController;

		Vector3 mBezier_start_pos;
        Vector3 mBezier_start_end;
        Vector3 mBezier_start_ctrl;

		public override EnumUnitStateType StateType { get { return EnumUnitStateType.Run; } }

		public override void Load(Unit unit) {
			if (unit == null) {
				GameDebug.LogError("wrong unit");
				return;
			}

			mUnit = unit;

			if(mUnit is Bullet) {
				mBullet = mUnit as Bullet;
			}

			if(Singleton<SceneManager>.Instance.CurrentScene is FightScene) {
				mPveScene = Singleton<SceneManager>.Instance.CurrentScene as FightScene;
			}

			if(mUnit.Controller.Type == EnumUnitControllerType.BulletController) {
				mController = mUnit.Controller as BulletController;
			}
		}

		public override void Enter()
		{
			mBezier_start_pos = mBullet.BindPoint();
            mBezier_start_ctrl = mController.Target.TwoD_Position;
		}

		public override void Update(float deltaTime)
		{
			if(mController.mTrackTarget) {
				if(mController.Target != null && !mController.Target.IsDead) { 
					LookAt();
				} 
			
				// The step uses Unity's Time.deltaTime: a speed of 300 at 0.02 s moves 0.06 units
				// along the model's up axis, and this continues after the target dies.
				float movestep = mController.mMoveSpeed * Time.deltaTime * 0.01f;
					mBullet.TwoD_Position = mBullet.TwoD_Position + mBullet.transform.up * movestep;
			} else {
				return;
			}
		}

		public override void Leave()
		{
		}
	
	
		private void LookAt() {
			Vector3 normal = ((Component)mUnit.Model).transform.InverseTransformPoint(mController.Target.BeHitPosition);
			normal.Normalize();
			// The target is expressed in the model's local space, so atan2(x, y) is its angle from
			// local up; that angle is made positive and the sign of x picks the turn direction.
			float angle = Mathf.Atan2(normal.x, normal.y) * 57.29578f;// 180 / Mathf.PI;
			angle = Mathf.Abs(angle);

			Vector3 up = new Vector3(-1, 0, 0);//相对于旋转目标父节点的方向
			Vector3 down = new Vector3(1, 0, 0);

			float dot_u = Vector3.Dot(normal, up);
			float dot_d = Vector3.Dot(normal, down);

			// Example: a local target at (1, 1) gives 45°; x > 0, so the model rotates -45° about
			// z, which snaps up onto the target in a single step.
			if(dot_u >= 0) {
				((Component)mUnit.Model).transform.Rotate(0, 0, angle);
			} else if(dot_d >= 0) {
				((Component)mUnit.Model).transform.Rotate(0, 0, -angle);
			} else {
				Debug.LogError("dot有问题");
			}
		}
    }
}
