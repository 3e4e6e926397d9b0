/*
 * Downloads the server list and the announcement for the chosen server through Unity coroutines
 * using WWW, and keeps the results in public fields. ReqServerList fills ServerList and picks
 * CurServerInfo from the id saved under "Account.ServerId". ReqServerNotice needs CurServerInfo to
 * build its URL, so it must run after a server has been chosen.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Newtonsoft.Json.Linq;
using UnityEngine;

namespace Acme.Client.Svc
{
    /// <summary>
    /// 下发公告信息及服务器列表
    /// </summary>
    internal class NoticeSvc : Server.Common.Singleton<NoticeSvc>
    {
        public List<ServerInfo> ServerList = new List<ServerInfo>();
        public ServerInfo CurServerInfo
        {
            get;
            set;
        }
        public string mJsonContent = string.Empty;
        public long ModiTimestamp = -1;

        public NoticeSvc()
        {
        }

        public override void Init()
        {
            base.Init();
        }

        public void Clear()
        {
            this.CurServerInfo = null;
            this.ServerList.Clear();
            this.mJsonContent = string.Empty;
            this.ModiTimestamp = -1;
        }

        public IEnumerator ReqServerNotice(Action<string, long> cb)
        {
            string startTimestr = string.Format("{0:yyyyMMddHHmmssffff}", Server.Common.Singleton<TimeSvc>.Instance.Now());
            Debug.Log(string.Format("ReqServerNotice start:{0}", startTimestr));
            // Reading SerId needs CurServerInfo to be set, as it is after a successful
            // ReqServerList matches the saved id.
            string serId = this.CurServerInfo.SerId;
            string url = Server.Common.Singleton<SysSvc>.Instance.GetAnnouncementUrl(serId);
            WWW getData = new WWW(url);
            yield return getData;
            string endTimestr = string.Format("{0:yyyyMMddHHmmssffff}", Server.Common.Singleton<TimeSvc>.Instance.Now());
            Debug.Log(string.Format("ReqServerNotice end:{0}", endTimestr));
            // When the request fails, the fields keep their earlier values. The callback then gets
            // the last notice, or empty text and -1 after Clear.
            if (getData.error == null)
            {
                var jsonObj = Newtonsoft.Json.JsonConvert.DeserializeObject<JObject>(getData.text);
                Debug.Log(string.Format("ServerNotice:{0}", getData.text));
                if (jsonObj != null)
                {
                    this.mJsonContent = jsonObj.GetValue<string>("Content2", string.Empty);
                    // Content2 is read with string.Empty passed as the fallback, and the explicit
                    // cast converts the ModiTimestamp token to long.
                    this.ModiTimestamp = (long)jsonObj["ModiTimestamp"];
                }
                Debug.Log(string.Format("ReqServerNotice succeed"));
            }
            if (cb != null)
            {
                cb(this.mJsonContent, this.ModiTimestamp);
            }
        }

        public IEnumerator ReqServerList(bool modeIsAll, Action<bool> cb)
        {
            // CurServerInfo is reset before downloading, so a failed request or a list without the
            // saved id leaves no server chosen. On failure the old ServerList is kept.
            this.CurServerInfo = null;
            string url = Server.Common.Singleton<SysSvc>.Instance.GetServerListUrl(modeIsAll);
            WWW getData = new WWW(url);
            yield return getData;
            bool isSucceed = false;
            if (getData.error == null)
            {
                this.ServerList.Clear();
                var jArray = Newtonsoft.Json.JsonConvert.DeserializeObject<JArray>(getData.text);
                foreach (JToken item in jArray)
                {
                    ServerInfo info = new ServerInfo((JObject)item);
                    this.ServerList.Add(info);
                    // Each entry is compared with the saved server id; if several entries share
                    // it, the last one becomes CurServerInfo.
                    string serverId = UnityEngine.PlayerPrefs.GetString("Account.ServerId", string.Empty);
                    if (info.SerId == serverId)
                    {
                        this.CurServerInfo = info;
                    }
                }
                isSucceed = true;
            }
            if (cb != null)
            {
                cb(isSucceed);
            }
        }
    }
}
