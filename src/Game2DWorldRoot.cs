/*
 * Holds the 2D world's layer roots and main camera, converts world positions to screen or viewport
 * coordinates, and shows or hides the shadow layer.
 */
using UnityEngine;

public class Game2DWorldRoot : MonoBehaviour
{
	public Transform mForeGroundRoot;

	public Transform mBackGroundRoot;

	public Transform mUnitRoot;

	public Transform mShadowtRoot;

	public Camera mMainCamera;

	public Vector3 ScreenPosition(Vector3 worldPos)
	{
		return mMainCamera.WorldToScreenPoint(worldPos);
	}

	public Vector3 ViewportPoint(Vector3 worldPos)
	{
		return mMainCamera.WorldToViewportPoint(worldPos);
	}

	public void ShadowDisplay(bool display)
	{
		mShadowtRoot.gameObject.SetActive(display);
	}
}
