/*
 * Gives an effect unit a timed lifetime and no states of its own: each fixed update adds the
 * elapsed time in milliseconds to a timer reset by Load. Once the timer passes a positive
 * mDuration, the unit is deactivated and released; an mDuration of zero or less never expires.
 */
using UnityEngine;

public class FXController : UnitController
{
	public float mDuration;
	public bool mFollowPos;

	private float mTimer;
	public FXController()
	{
		mStates = new UnitState[]{
		};
	}

	public override EnumUnitControllerType Type
	{
		get
		{
			return EnumUnitControllerType.FXController;
		}
	}

	public override void Load(Unit fx)
	{
		base.Load(fx);
		mTimer = 0.0f;
	}

	public override void OnFixedUpdate(float deltaTime)
	{
		base.OnFixedUpdate(deltaTime);
		if (mDuration > 0)
		{
            float duration_ms = deltaTime * 1000;
            mTimer += duration_ms;
            if (mTimer > mDuration && mUnit != null)
            {
                mUnit.gameObject.SetActive(false);
                mUnit.Release();
            }
		}
	}

	public override void Release()
	{
		base.Release();
	}


}
