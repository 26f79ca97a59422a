/// <summary>
/// Content of "RES_REDPOINT": which red point, and whether it shows.
/// </summary>
public class RedPointData
{
    public EnumRedPointID ui;
    public bool isShowRedPoint;
}
