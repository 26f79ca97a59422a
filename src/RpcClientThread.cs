using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

/// <summary>
/// Sends HttpHandler's requests: the notification's Content (the encoded form body) is POSTed to
/// notify["url"] off the main thread, and the reply goes to TranslateData, which turns it into the
/// notification notify["name"] (with the request's context parameter) on the main thread. A failed
/// request gives that notification a null Content.
/// </summary>
public class RpcClientThread
{
    private static RpcClientThread mInstance;

    private readonly HttpClient mClient = new HttpClient { Timeout = TimeSpan.FromMilliseconds(HttpHandler.timeout) };

    public static RpcClientThread GetInstance()
    {
        if (mInstance == null)
        {
            mInstance = new RpcClientThread();
        }
        return mInstance;
    }

    public void SendAsync(Notification notify)
    {
        string url = notify["url"] as string;
        string name = notify["name"] as string;
        object context = notify["notification_context_parameter"];
        byte[] body = notify.Content as byte[] ?? new byte[0];
        TranslateData translate = TranslateData.Instance;
        Task.Run(async () =>
        {
            byte[] data = null;
            string compressType = null;
            Exception error = null;
            try
            {
                ByteArrayContent content = new ByteArrayContent(body);
                content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/x-www-form-urlencoded");
                using (HttpResponseMessage response = await mClient.PostAsync(url, content))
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
                error = e;
            }
            translate.Dispatcher(name, data, context, compressType, error);
        });
    }
}
