using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

/// <summary>
/// HTTP GET requests to the platform, login, server-list and notice servers. The address is the
/// server's base address (GameControllerValues) + the protocol key + the query. The reply goes
/// through TranslateData, which parses the JSON and runs the request's callback on the main thread;
/// a failed request gives the callback a notification whose Content is null.
/// </summary>
internal static class HttpUtil
{
    private const int TIMEOUT_MS = 10000;

    private static readonly HttpClient mClient = new HttpClient { Timeout = TimeSpan.FromMilliseconds(TIMEOUT_MS) };

    /// <summary>Platform (account) server: NewPlatformAdr.</summary>
    public static void SendToPlatformHttpMessage(string key, HttpReqNotification req, string query)
    {
        sendHttpMessage(GameData.GetStringValue(GameDataKey.NewPlatformAdr) + key + query, req);
    }

    /// <summary>Log points, sent to the platform server: NewPlatformAdr.</summary>
    public static void SendLogDataToPlatformHttpMessage(string key, HttpReqNotification req, string query)
    {
        sendHttpMessage(GameData.GetStringValue(GameDataKey.NewPlatformAdr) + key + query, req);
    }

    /// <summary>Notice (bulletin) server: NewNoticeAdr.</summary>
    public static void SendNoticeToPlatformHttpMessage(string key, HttpReqNotification req, string query)
    {
        sendHttpMessage(GameData.GetStringValue(GameDataKey.NewNoticeAdr) + key + query, req);
    }

    /// <summary>Game login server: NewWebserverAdr.</summary>
    public static void sendToLoginServerHttpMessage(string key, HttpReqNotification req, string query)
    {
        sendHttpMessage(GameData.GetStringValue(GameDataKey.NewWebserverAdr) + key + query, req);
    }

    /// <summary>Server list: NewServerListAdr.</summary>
    public static void SendServerListInfo(string key, HttpReqNotification req, string query)
    {
        sendHttpMessage(GameData.GetStringValue(GameDataKey.NewServerListAdr) + key + query, req);
    }

    /// <summary>GET of a full url on a worker thread.</summary>
    public static void sendHttpMessage(string url, HttpReqNotification req)
    {
        GameDebug.Log("http request: {0}", url);
        ControllerHandler callback = req.Callback;
        TranslateData translate = TranslateData.Instance;
        Task.Run(async () =>
        {
            byte[] data = null;
            string compressType = null;
            Exception error = null;
            try
            {
                using (HttpResponseMessage response = await mClient.GetAsync(url))
                {
                    response.EnsureSuccessStatusCode();
                    data = await response.Content.ReadAsByteArrayAsync();
                    if (response.Content.Headers.ContentEncoding.Contains("gzip"))
                    {
                        compressType = "gzip";
                    }
                }
            }
            catch (Exception e)
            {
                GameDebug.LogError("http request failed: {0} {1}", url, e.Message);
                data = null;
                error = e;
            }
            translate.Dispatcher(data, compressType, callback, error);
        });
    }
}
