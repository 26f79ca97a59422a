/*
 * Makes a pooled shadow object follow a fight unit sideways. SetTarget fixes the shadow's position
 * and scale and subscribes to the unit's visibility event. FixedUpdate copies only the unit's x
 * onto the stored position. Reset unsubscribes and hands the object back to the game object pool
 * once the unit is gone or dead. Hiding is done by zeroing the scale, not by deactivating the
 * object.
 */
using UnityEngine;
using DG.Tweening;

public class BattleShadow : MonoBehaviour {

    private FightUnit mTarget;
    private bool mHasTarget = false;
    private Vector3 mInitPosition;
    private Vector3 mInitScale;
	private float mLastFramePosition_x;
    private bool mIsDispaly = true;

	void FixedUpdate () {
		if(!mHasTarget)
        {
            return;
        }
        if(null == mTarget || mTarget.IsDead)
        {
            Reset();
            return;
        }
        // Only x tracks the unit; y and z keep the values passed to SetTarget.
        float x = mTarget.TwoD_Position.x;
        if(mLastFramePosition_x != x)
        {
            mLastFramePosition_x = x;
            mInitPosition.x = mLastFramePosition_x;
            transform.position = mInitPosition;
        }
	}
    private void TargetVisibleHandler(bool visible)
    {
        if(visible)
        {
            transform.localScale = mInitScale;
        }else
        {
            transform.localScale = Vector3.zero;
        }
    }
    public void Reset()
    {
        if(null != mTarget)
        {
            mTarget.ChangeVisibleEvent -= TargetVisibleHandler;
        }
        mHasTarget = false;
        mTarget = null;
        GameFramework.GameObjectManager.Instance.ReleaseGameObject(gameObject, false);
    }
    public void SetTarget(FightUnit target, Vector3 pos, Vector3 scale)
    {
        mTarget = target;
        mHasTarget = true;
        mInitPosition = pos;
        mInitScale = scale;
        transform.position = pos;
        transform.localScale = scale;
        mLastFramePosition_x = pos.x;
        mTarget.ChangeVisibleEvent += TargetVisibleHandler;
    }
}
