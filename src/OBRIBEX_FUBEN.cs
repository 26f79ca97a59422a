/*
 * Marker components for path, batch, camera-start and plain ID points. Each keeps its values in
 * private fields behind properties and has an UpdateTriggerPoint that renames the GameObject from
 * one of them. The path point holds its data in a separate serializable record, while the other
 * three hold it directly, and only SetPointID also switches on its first child.
 */
using System;
using UnityEngine; 
[Serializable]
public class OBRIBEXFubenPathPointInfo
{
    private int pointID;
    private int pathIndex;
    public OBRIBEXFubenPathPointInfo()
    {
    }


    public int PointID
    {
        get { return pointID; }
        set { pointID = value; }
    }
    public int PathIndex
    {
        get { return pathIndex; }
        set { pathIndex = value; }
    }
}
public class OBRIBEX_FUBEN_PathPoint : MonoBehaviour
{
    public OBRIBEXFubenPathPointInfo pathPointinfo = new OBRIBEXFubenPathPointInfo();
    public void UpdateTriggerPoint()
    {
        // PathIndex 4 gives "path_4".
        gameObject.name = "path_" + pathPointinfo.PathIndex;
    }
}
[Serializable]
public class SetBatchInfo : MonoBehaviour
{
    private int mBatchIndex;
    private int mPointID;
    private int mEnterType;

    public int PointID
    {
        get { return mPointID; }
        set { mPointID = value; }
    }

    public int BatchIndex
    {
        get { return mBatchIndex; }
        set { mBatchIndex = value; }
    }

    public int EnterType
    {
        get { return mEnterType; }
        set { mEnterType = value; }
    }

    public void UpdateTriggerPoint()
    {
        // EnterType and PointID do not enter the name: batch 2 gives "batch_2".
        gameObject.name = "batch_" + BatchIndex;
    }
}
[Serializable]
public class SetCameraID : MonoBehaviour
{
    private int mPointID;
    private int mCameraIndex;

    public int PointID
    {
        get
        {
            return mPointID;
        }
        set
        {
            mPointID = value;
        }
    }

    public int CameraIndex
    {
        get
        {
            return mCameraIndex;
        }
        set
        {
            mCameraIndex = value;
        }
    }

    public void UpdateTriggerPoint()
    {
        // The name uses the point ID, not CameraIndex: point 9 gives "camstart9".
        gameObject.name = "camstart" + mPointID;
    }
}
[Serializable]
public class SetPointID:MonoBehaviour
{
    private int mPointID;
    public int PointID
    {
        get { return mPointID; }
        set { mPointID = value; }
    }
    public void UpdateTriggerPoint()
    {
        // GetChild(0) needs at least one child; Unity throws for an out-of-range index.
        Transform child = gameObject.transform.GetChild(0);
        child.gameObject.SetActive(true);
        // The name is the bare ID, so point 12 gives "12".
        gameObject.name = mPointID.ToString();
    }
}
