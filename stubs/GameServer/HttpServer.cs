// Stand-in for the game's servers: the U8 host and the Mgt host, on one HTTP port.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    /// <summary>
    /// Answers the U8 and Mgt paths with a default success JSON in the shape the game parses,
    /// merged with the replies file's "reply" for that path (objects by key, arrays by index);
    /// "status" sets the HTTP status and "raw" sends its text as the whole body.
    /// </summary>
    internal class HttpServer
    {
        private readonly Replies mReplies;
        private readonly int mPort;
        private readonly int mGamePort;
        private readonly int mNotiPort;

        public HttpServer(Replies replies, int port, int gamePort, int notiPort)
        {
            mReplies = replies;
            mPort = port;
            mGamePort = gamePort;
            mNotiPort = notiPort;
        }

        public void Start()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", mPort));
            listener.Prefixes.Add(string.Format("http://localhost:{0}/", mPort));
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ =>
                    {
                        try
                        {
                            Answer(context);
                        }
                        catch (Exception e)
                        {
                            Console.WriteLine("[http] {0} failed: {1}", context.Request.Url, e.Message);
                            context.Response.Abort();
                        }
                    });
                }
            }) { IsBackground = true }.Start();
        }

        private void Answer(HttpListenerContext context)
        {
            HttpListenerRequest request = context.Request;
            string path = request.Url.AbsolutePath;
            NameValueCollection para = HttpUtility.ParseQueryString(request.Url.Query);
            if (request.HasEntityBody)
            {
                using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                {
                    para.Add(HttpUtility.ParseQueryString(reader.ReadToEnd()));
                }
            }

            JToken body = Default(path, para);
            int status = body == null ? 404 : 200;
            string raw = null;
            JObject entry = mReplies.Find(path, new JObject(para.AllKeys.Select(k => new JProperty(k ?? "", para[k]))));
            if (entry != null)
            {
                JToken reply = entry["reply"];
                if (reply != null && body is JContainer container && reply.Type == body.Type)
                    container.Merge(reply, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Merge });
                else if (reply != null)
                    body = reply;
                status = entry["status"] != null ? (int)entry["status"] : 200;
                raw = (string)entry["raw"];
            }

            string text = raw ?? (body == null ? string.Empty : body.ToString(Formatting.None));
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
            Console.WriteLine("[http] {0} {1}{2} -> {3} {4}", request.HttpMethod, path, Describe(para), status, text);
        }

        private static string Describe(NameValueCollection para)
        {
            var sb = new StringBuilder();
            foreach (string key in para.AllKeys)
                sb.Append(sb.Length == 0 ? "?" : "&").Append(key).Append('=').Append(para[key]);
            return sb.ToString();
        }

        /// <summary>
        /// The default success answer of a path, in the shape its caller in 003 parses; null for a
        /// path the game's servers don't have.
        /// </summary>
        private JToken Default(string path, NameValueCollection para)
        {
            switch (path)
            {
                case "/VerMgr/CheckVersion":
                    // SysSvc.VerionCheckResult; the client stops at a MaxVersionCode below its own.
                    return JObject.FromObject(new
                    {
                        ErrCode = 0, ErrMsg = "", NeedUpdate = false, NewVersionCode = 0, NewVersion = "",
                        DownloadUrl = "", VersionDesc = "", AppEnvVars = "", MaxVersionCode = int.MaxValue, MaxVersionTip = ""
                    });
                case "/user/login":
                case "/user/register":
                case "/user/AutoRegister":
                    // AccountSvc: state 0 and a data object; the login page reads loginId and loginPwd,
                    // adds isSuc itself and hands data to the SDK glue as a U8LoginResult.
                    bool isAuto = path == "/user/AutoRegister";
                    string loginId = para["loginid"] ?? (isAuto ? "guest1001" : "");
                    return JObject.FromObject(new
                    {
                        state = 0,
                        data = new
                        {
                            userID = "1001", username = loginId, sdkUserID = "1001", sdkUsername = loginId,
                            token = "token-1001", isVisitor = isAuto, loginId = loginId,
                            loginPwd = para["loginpwd"] ?? (isAuto ? "guest1001" : "")
                        }
                    });
                case "/ServerMgt/GetServerList":
                    // NoticeSvc: an array of ServerInfo, here one server on this stand-in's sockets.
                    return new JArray(JObject.FromObject(new
                    {
                        Id = 1, Order = 1, ServerName = "GameServer stand-in", Ip = "127.0.0.1", Port = mGamePort,
                        Ip_Noti = "127.0.0.1", Port_Noti = mNotiPort, Status = 0, Flag = 0, MinVer = "0.0.0",
                        MinVerCode = 0, AppId = "rich", SerId = "1", Mode = para["mode"] ?? "", Desc = ""
                    }));
                case "/ServerMgt/GetAnnouncement":
                    // NoticeSvc: Content2 is a JSON text of [{TabTitle, TabContent, Cat}]; -1 means no notice.
                    return JObject.FromObject(new { Content2 = "", ModiTimestamp = -1 });
                case "/UpdPkg/GetFile":
                    // AssetBundleManager's update manifest: an empty Body downloads nothing.
                    return JObject.FromObject(new
                    {
                        Head = new { CDNHost = "127.0.0.1:" + mPort, ChannelDir = para["channelId"] ?? "" },
                        Body = new JArray()
                    });
                case "/ChaComment/GetChaCommentList":
                    // ChaCommentList.Parse.
                    int.TryParse(para["ChaId"], out int chaId);
                    return JObject.FromObject(new
                    {
                        ErrCode = 0, ErrMsg = "", ChaId = chaId, ElemList_TopThumbs = new JArray(), ElemList = new JArray()
                    });
                case "/Report/WriteReport":
                    return JObject.FromObject(new { ErrCode = 0, ErrMsg = "" });
                default:
                    return path.StartsWith("/ChaComment/") ? JObject.FromObject(new { ErrCode = 0, ErrMsg = "" }) : null;
            }
        }
    }
}
