// Stand-in for UnityEngine.WWW (Unity engine): HTTP through HttpClient; file:// URLs and plain paths read the file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

namespace UnityEngine
{
    /// <summary>A download started on construction (GET, or POST with a form or bytes); a coroutine yielding it resumes when isDone.</summary>
    public class WWW : IDisposable
    {
        static readonly HttpClient s_http = new HttpClient();
        readonly Task m_task;
        byte[] m_bytes = new byte[0];
        string m_error;
        readonly string m_url;
        bool m_wantBundle;

        public WWW(string url) : this(url, null, null) { }
        public WWW(string url, WWWForm form) : this(url, form.data, form.headers) { }
        WWW(string url, byte[] postData, Dictionary<string, string> headers)
        {
            m_url = url;
            m_task = Fetch(url, postData, headers);
        }

        public bool isDone => m_task.IsCompleted;
        /// <summary>
        /// Only 0 or 1 in this stub, while Unity reports a fraction during the download.
        /// </summary>
        public float progress => isDone ? 1f : 0f;
        /// <summary>Null on success, else the failure ("404 Not Found", a network error message).</summary>
        public string error => isDone ? m_error : null;
        public byte[] bytes => isDone ? m_bytes : new byte[0];
        public string text
        {
            get
            {
                byte[] b = bytes;
                int skip = b.Length >= 3 && b[0] == 0xEF && b[1] == 0xBB && b[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(b, skip, b.Length - skip);
            }
        }
        /// <summary>The bundle of LoadFromCacheOrDownload: a local folder URL gives that folder's bundle, else null.</summary>
        public AssetBundle assetBundle => m_wantBundle && isDone && m_error == null ? AssetBundle.LoadFromFile(LocalPath(m_url)) : null;

        /// <summary>
        /// The version is ignored and nothing is cached in this stub, unlike Unity, which uses the
        /// version to reuse a cached bundle.
        /// </summary>
        public static WWW LoadFromCacheOrDownload(string url, int version) => new WWW(url) { m_wantBundle = true };
        public static string EscapeURL(string s) => WebUtility.UrlEncode(s);
        /// <summary>
        /// Does nothing in this stub, while Unity's Dispose aborts a running download and frees its
        /// data.
        /// </summary>
        public void Dispose() { }

        static string LocalPath(string url) => url.StartsWith("file://") ? new Uri(url).LocalPath : url;

        async Task Fetch(string url, byte[] postData, Dictionary<string, string> headers)
        {
            await Task.Yield();
            try
            {
                if (!url.StartsWith("http://") && !url.StartsWith("https://"))
                {
                    string path = LocalPath(url);
                    if (Directory.Exists(path)) return;
                    if (!File.Exists(path)) { m_error = "Couldn't open file " + path; return; }
                    m_bytes = File.ReadAllBytes(path);
                    return;
                }
                HttpRequestMessage req = new HttpRequestMessage(postData == null ? HttpMethod.Get : HttpMethod.Post, url);
                if (postData != null)
                {
                    req.Content = new ByteArrayContent(postData);
                    if (headers != null && headers.TryGetValue("Content-Type", out string ct)) req.Content.Headers.TryAddWithoutValidation("Content-Type", ct);
                }
                if (headers != null) foreach (KeyValuePair<string, string> h in headers) if (h.Key != "Content-Type") req.Headers.TryAddWithoutValidation(h.Key, h.Value);
                using (HttpResponseMessage resp = await s_http.SendAsync(req).ConfigureAwait(false))
                {
                    byte[] body = await resp.Content.ReadAsByteArrayAsync().ConfigureAwait(false);
                    m_bytes = body;
                    if (!resp.IsSuccessStatusCode) m_error = (int)resp.StatusCode + " " + resp.ReasonPhrase;
                }
            }
            catch (Exception e) { m_error = e.InnerException?.Message ?? e.Message; }
        }
    }
}
