using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The hub's 2D world (object "2DWorldRootForMainScene" of the main scene): its camera, which the
/// player pans sideways by dragging the hub screen and which glides on after a drag, and the
/// layers the buildings are placed on (MainSceneSpinePosPrototype.mLayer indexes mLayer).
/// </summary>
public class MainScene2DWorldRoot : MonoBehaviour
{
    public Camera mMainCamera;

    /// <summary>
    /// Building layers, back to front. When the scene sets none, the root's children (other than the
    /// camera) are the layers.
    /// </summary>
    public Transform[] mLayer;

    /// <summary>
    /// How fast the glide after a drag slows down, in world units per second per second.
    /// </summary>
    public float mDeceleration = 20f;

    private float mSpeedX;

    private void Awake()
    {
        if (mLayer == null || mLayer.Length == 0)
        {
            List<Transform> layers = new List<Transform>();
            for (int i = 0; i < transform.childCount; i++)
            {
                Transform child = transform.GetChild(i);
                if (mMainCamera == null || child != mMainCamera.transform)
                {
                    layers.Add(child);
                }
            }
            mLayer = layers.ToArray();
        }
    }

    private void Update()
    {
        if (mSpeedX == 0f)
        {
            return;
        }
        MoveCameraX(mSpeedX * Time.deltaTime);
        float slow = mDeceleration * Time.deltaTime;
        mSpeedX = Mathf.Abs(mSpeedX) <= slow ? 0f : mSpeedX - Mathf.Sign(mSpeedX) * slow;
    }

    /// <summary>
    /// A drag of deltaX screen pixels moves the world with the finger.
    /// </summary>
    public void MoveCameraInMainScene(float deltaX)
    {
        mSpeedX = 0f;
        MoveCameraX(-deltaX * WorldUnitsPerPixel());
    }

    /// <summary>
    /// The drag ended with a last move of deltaX pixels: the camera glides on at that speed.
    /// </summary>
    public void SetEndDragCameraSpeedX(float deltaX)
    {
        float deltaTime = Time.deltaTime > 0f ? Time.deltaTime : 1f / 30f;
        mSpeedX = -deltaX * WorldUnitsPerPixel() / deltaTime;
    }

    public void CameraStopMove()
    {
        mSpeedX = 0f;
    }

    private void MoveCameraX(float x)
    {
        if (mMainCamera == null)
        {
            return;
        }
        Vector3 pos = mMainCamera.transform.position;
        pos.x += x;
        mMainCamera.transform.position = pos;
    }

    private float WorldUnitsPerPixel()
    {
        if (mMainCamera == null || Screen.height == 0)
        {
            return 0f;
        }
        return mMainCamera.orthographicSize * 2f / Screen.height;
    }
}
