// Stand-in for the Unity engine: WWW (real HTTP through System.Net.Http, local files for file:// and plain paths)
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class WWW : CustomYieldInstruction, IDisposable
    {
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };
        volatile bool done;
        byte[] data;
        string err;
        Texture2D tex;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            this.url = url;
            Task.Run(() => Fetch(url, postData, headers));
        }

        async Task Fetch(string address, byte[] postData, Dictionary<string, string> headers)
        {
            try
            {
                if (address.StartsWith("file://", StringComparison.OrdinalIgnoreCase) || Path.IsPathRooted(address) && !address.Contains("://"))
                {
                    var path = address.StartsWith("file://", StringComparison.OrdinalIgnoreCase) ? new Uri(address).LocalPath : address;
                    if (File.Exists(path)) data = File.ReadAllBytes(path);
                    else err = "Couldn't open file " + path;
                    return;
                }
                var req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, address);
                if (postData != null)
                {
                    req.Content = new ByteArrayContent(postData);
                    req.Content.Headers.TryAddWithoutValidation("Content-Type", "application/x-www-form-urlencoded");
                }
                if (headers != null)
                    foreach (var h in headers)
                        if (!req.Headers.TryAddWithoutValidation(h.Key, h.Value) && req.Content != null)
                        {
                            req.Content.Headers.Remove(h.Key);
                            req.Content.Headers.TryAddWithoutValidation(h.Key, h.Value);
                        }
                using (var resp = await client.SendAsync(req))
                {
                    data = await resp.Content.ReadAsByteArrayAsync();
                    foreach (var h in resp.Headers) responseHeaders[h.Key.ToUpperInvariant()] = string.Join(",", h.Value);
                    if (!resp.IsSuccessStatusCode) err = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                }
            }
            catch (Exception e) { err = e.InnerException?.Message ?? e.Message; }
            finally { done = true; }
        }

        public string url { get; }
        public override bool keepWaiting => !done;
        public string error => done ? err : null;
        public byte[] bytes => done && data != null ? data : new byte[0];
        public Dictionary<string, string> responseHeaders { get; } = new Dictionary<string, string>();
        public Texture2D texture { get { if (tex == null) { tex = new Texture2D(2, 2); tex.LoadImage(bytes); } return tex; } }
        /// <summary>
        /// Always null in this stub; Unity builds an AssetBundle from the downloaded bytes.
        /// </summary>
        public AssetBundle assetBundle => null;
        /// <summary>
        /// Does nothing in this stub; Unity's Dispose aborts an unfinished download and frees the
        /// request.
        /// </summary>
        public void Dispose() { }

        public static string EscapeURL(string s) => EscapeURL(s, Encoding.UTF8);
        public static string EscapeURL(string s, Encoding e) => s == null ? null : System.Web.HttpUtility.UrlEncode(s, e);
    }
}
