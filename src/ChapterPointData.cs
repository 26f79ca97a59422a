using System.Collections.Generic;

public class ChapterPointData
{
    public int Size;
    /// <summary>
    /// Starts empty; nothing in this class ties the int key to the stored CheckpointInfo.Id.
    /// </summary>
    public Dictionary<int, CheckpointInfo> PointInfoDic = new Dictionary<int, CheckpointInfo>();
    public List<ConnectLineInfo> LineInfoList = new List<ConnectLineInfo>();
}

public class CheckpointInfo
{
    public int Id;
    public float X;
    public float Y;
}

/// <summary>
/// Holds only the start point of a line (its ID and position) along with the line's width and
/// angle; the end point is not stored here.
/// </summary>
public class ConnectLineInfo
{
    public float Width;      //线的宽度
    public float Euler;      //线的度数
    public int FrontId;   // 前一个点的ID
    public float X;  // 前一个点的X轴
    public float Y;  // 前一个点的Y轴
}
