/*
 * A WebClient whose requests use one timeout for both connecting and reading, 5000 ms unless one
 * is given. Each request closes its connection afterwards and uses HTTP/1.0.
 */
using System.Net;

/// <summary>
/// 这个类继承WebClient，用于设置超时
/// </summary>
public class MyWebClient : WebClient
{
    /// <summary>
    /// 5秒超时
    /// </summary>
    private static readonly int TIME_OUT_MS = 5000;   //5秒超时
    private int timeout;

    public MyWebClient()
    {
        timeout = TIME_OUT_MS;
    }

    public MyWebClient(int timeoutMS)
    {
        timeout = timeoutMS;
    }

    protected override WebRequest GetWebRequest(System.Uri address)
    {
        HttpWebRequest result = (HttpWebRequest)base.GetWebRequest(address);
        result.Timeout = timeout;
        result.ReadWriteTimeout = timeout;
        result.KeepAlive = false;
        result.ProtocolVersion = HttpVersion.Version10;
        return result;
    }
}
