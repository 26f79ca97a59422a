/*
 * Steps of the version-update flow, Check through Done plus Idle, numbered 0 to 6, and
 * version-check results numbered 0 to 5 with SUCCESS at zero.
 */
namespace MyGame
{
    /// <summary>
    /// 版本更新流程状态
    /// </summary>
    public enum EVersionControlState
    {
        Check = 0,
        DownLoad = 1,
        Unzip = 2,
        LoadLua = 3,
        LoadXml = 4,
        Done = 5,
        Idle = 6,
    }

    /// <summary>
    /// 版本检查结果
    /// </summary>
    public enum EVersionResult
    {
        SUCCESS = 0,
        TIP_DOWNLOAD = 1,
        VERSION_LOW = 2,
        GET_LAST_RESOURCES_CODE = 3,
        TIME_OUT = 4,
        OTHER = 5,
    }
}
