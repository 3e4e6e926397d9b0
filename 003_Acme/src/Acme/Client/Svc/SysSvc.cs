/*
 * Holds the client's server and channel settings and builds the HTTP URLs the client calls. Init
 * runs RefreshServerCfg, which fills the default SDK hosts from the fixed _EServerCfg. SetPkgInfo
 * stores the package info, and U8Extend parses that info's extension JSON on first read. The
 * Mgt_Host and U8_Host values from that JSON feed the URL builders, so SetPkgInfo must come before
 * any of them. ReqCheckVersion is a coroutine that fetches the version result and sets the
 * login-button and feature flags from the channel and the server's AppEnvVars. It then raises
 * CheckVersionFinishedEvent.
 */
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Frankfort.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Acme.Server.Common.Extend;

namespace Acme.Client.Svc
{
    /// <summary>
    /// 与系统相关服务类
    /// </summary>
    internal class SysSvc : Singleton<SysSvc>
    {
        /// <summary>
        /// Json.NET fills this type from the version check response. If a string property is absent
        /// from the JSON, it keeps the empty string. If MaxVersionCode is absent, it stays
        /// int.MaxValue.
        /// </summary>
        public class VerionCheckResult
        {
            private string mErrMsg = string.Empty;
            private string mNewVersion = string.Empty;
            private string mDownloadUrl = string.Empty;
            private string mVersionDesc = string.Empty;
            private string mAppEnvVars = string.Empty;
            private int mMaxVersionCode = int.MaxValue;
            public int ErrCode { get; set; }

            public string ErrMsg
            {
                get { return mErrMsg; }
                set { mErrMsg = value; }
            }

            public bool NeedUpdate { get; set; }
            public int NewVersionCode { get; set; }

            public string NewVersion
            {
                get { return mNewVersion; }
                set { mNewVersion = value; }
            }

            public string DownloadUrl
            {
                get { return mDownloadUrl; }
                set { mDownloadUrl = value; }
            }

            public string VersionDesc
            {
                get { return mVersionDesc; }
                set { mVersionDesc = value; }
            }

            public string AppEnvVars
            {
                get { return mAppEnvVars; }
                set { mAppEnvVars = value; }
            }

            public int MaxVersionCode
            {
                get { return mMaxVersionCode; }
                set { mMaxVersionCode = value; }
            }

            public string MaxVersionTip { get; set; }
        }

        /// <summary>
        /// Values count up from the explicit ones: In_PriveRen is 2, Out_Alpha 12, Out_Relese 13,
        /// Out_TWTEST 14 and Out_TWRELEASE 15.
        /// </summary>
        public enum EServerCfg
        {
            In_DorroTia = 1,
            In_PriveRen,
            Out_Beta = 11,
            Out_Alpha,
            Out_Relese,
            Out_TWTEST,
            Out_TWRELEASE
        }

        /// <summary>
        /// These values are compared as ints against PkgInfo.ChannelId and against the channelId
        /// passed to ReqCheckVersion.
        /// </summary>
        public enum EChannelCfg
        {
            PC = 0,
            Android_FenmeVio = 1101,
			Android_应用宝 = 1701,
            Android_Google_FaceBook = 3201,
            IOS_FenmeVio = 91101,
            IOS_Google_FaceBook = 3601,
            Android_MyCard = 4401,
        }

        /// <summary>
        /// Nothing in this class assigns the field after this initializer, so the branch
        /// RefreshServerCfg takes is fixed here.
        /// </summary>
        private EServerCfg _EServerCfg = EServerCfg.Out_TWRELEASE;

        // Vars
        // SDK使用的渠道默认服务器地址
        public string U8_Host_DefaultSDK = string.Empty;
        /// <summary>
        /// Starts empty. Only RefreshServerCfg sets it, together with U8_Host_DefaultSDK.
        /// </summary>
        public string Mgt_Host_DefaultSDK = string.Empty;

        public SysSvc()
            : base()
        {
        }

        public override void Init()
        {
            base.Init();
            // Base setup runs first, then the default hosts are chosen from _EServerCfg.
            RefreshServerCfg();
        }

        public void Clear()
        {
        }

        public EServerCfg MyServerCfg
        {
            get { return _EServerCfg; }
        }

        private void RefreshServerCfg()
        {
            // Each case sets both hosts as a pair. The default case logs an error and leaves both
            // as they were.
            switch (_EServerCfg)
            {
                case EServerCfg.In_DorroTia:
                    U8_Host_DefaultSDK = "203.0.113.10:9093";
                    Mgt_Host_DefaultSDK = "203.0.113.10:8082";
                    break;
                case EServerCfg.In_PriveRen:
                    U8_Host_DefaultSDK = "192.168.0.158:9093";
                    Mgt_Host_DefaultSDK = "portal.example:8982";
                    break;
                case EServerCfg.Out_Beta:
                    U8_Host_DefaultSDK = "game.example:9193";
                    Mgt_Host_DefaultSDK = "portal.example:8082";
                    break;
                case EServerCfg.Out_Alpha:
                    U8_Host_DefaultSDK = "game.example:9993";
                    Mgt_Host_DefaultSDK = "portal.example:8982";
                    break;
                case EServerCfg.Out_Relese:
                    U8_Host_DefaultSDK = "auth-stage.example:80";
                    Mgt_Host_DefaultSDK = "list-stage.example:8082";
                    break;
                case EServerCfg.Out_TWTEST:
                    U8_Host_DefaultSDK = "qa-host.example:9093";
                    Mgt_Host_DefaultSDK = "qa-host.example:8082";
                    break;
                case EServerCfg.Out_TWRELEASE:
                    U8_Host_DefaultSDK = "auth-prod.example:9093";
                    Mgt_Host_DefaultSDK = "admin-prod.example:8082";
                    break;
                default:
                    UnityEngine.Debug.LogError("servercfg is null");
                    break;
            }
        }
        /// <summary>
        /// Cdn_Host and Cdn_ChannelDir are public fields that nothing in this class sets.
        /// </summary>
        public string Cdn_Host;
        public string Cdn_ChannelDir;
        public string GetCdnUrl(string fileName)
        {
            var url = string.Format("http://{0}/UpdPkgs/rich/{1}/{2}",
                    Cdn_Host,
                    Cdn_ChannelDir,
                    fileName);
            return url;
        }


        /// <summary>
        /// U8包信息
        /// </summary>
        public U8PkgInfo PkgInfo { get; private set; }
        /// <summary>
        /// Cache for the parsed extension JSON. It stays null until a read finds PkgInfo set and
        /// U8_EXTEND non-empty.
        /// </summary>
        private JObject mU8Extend;
        /// <summary>
        ///     U8下发的扩展信息
        /// </summary>
        public JObject U8Extend
        {
            get
            {
                // The JSON is parsed only once. A later SetPkgInfo does not replace a cached
                // value, but while the cache is still null each read tries again.
                if (mU8Extend == null && PkgInfo != null)
                {
                    var json = PkgInfo.U8_EXTEND;
                    if (!string.IsNullOrEmpty(json))
                    {
                        mU8Extend = JsonConvert.DeserializeObject<JObject>(json);
                    }
                }

                return mU8Extend;
            }
        }

        public string U8_Host
        {
            // Comes from key "u8" of the extension JSON, so it depends on SetPkgInfo having run.
            // ReqCheckVersion uses this value as its host.
            get { return U8Extend.GetValue<string>("u8"); }
        }

        public string Mgt_Host
        {
            // Comes from key "mgt". The manifest, server list and announcement URLs are all built
            // on it.
            get { return U8Extend.GetValue<string>("mgt"); }
        }

        public string ServerListMode
        {
            // Comes from key "mode". GetServerListUrl uses it unless modeIsAll is set.
            get { return U8Extend.GetValue<string>("mode"); }
        }

        public string MyChn
        {
            get
            {
                return U8Extend.GetValue("mychn", string.Empty);
            }
        }

        #region AppId
        public string AppId
        {
            get
            {
                return "YOUR_APP_ID";
            }
        }
        #endregion

        /// <summary>
        /// 更新清单url
        /// </summary>
        /// <returns></returns>
        public string GetUpdMenifestUrl()
        {
            var url = string.Format("http://{0}/UpdPkg/GetFile?appId=rich&channelId={1}&filename=menifest.json",
                    Mgt_Host,
                    PkgInfo.ChannelId);

            UnityEngine.Debug.Log(string.Format("UpdManifestUrl:{0}", url));
            return url;
        }

        /// <summary>
        /// 获取服务器列表url
        /// </summary>
        /// <param name="modeIsAll"></param>
        /// <returns></returns>
        public string GetServerListUrl(bool modeIsAll = false)
        {
            var url = string.Format("http://{0}/ServerMgt/GetServerList?appid=rich&channelid={1}&verCode={2}",
                    Mgt_Host,
                    PkgInfo.ChannelId,
                    PkgInfo.VersionCode);
            // Example: with ServerListMode "x", the URL ends in "&mode=x". Calling with modeIsAll
            // set to true gives "&mode=(a)" instead.
            var mode = ServerListMode;
            if (modeIsAll)
                mode = "(a)";
            url += string.Format("&mode={0}", mode);
            return url;
        }

        public string GetAnnouncementUrl(string serId)
        {
            // Built from Mgt_Host and the server id as given. PkgInfo is not read here.
            string url = string.Format("http://{0}/ServerMgt/GetAnnouncement?appId=Rich&serverId={1}",
                Mgt_Host,
                serId);

            return url;
        }

        /// <summary>
        /// 设置U8渠道包的信息
        /// </summary>
        /// <param name="pkgInfo"></param>
        public event Action OnGetPkgInfoFinished;
        public void SetPkgInfo(U8PkgInfo pkgInfo)
        {
            // The event is raised only after PkgInfo is stored, so subscribers can already build
            // URLs from it.
            PkgInfo = pkgInfo;

            if (null != OnGetPkgInfoFinished)
                OnGetPkgInfoFinished();
        }

        /// <summary>
        /// 判断是否是台湾渠道  内购的时候用来判断文案
        /// </summary>
        public bool ChannelIsTW()
        {
            // When no package info has been set, this returns true. Otherwise it returns true only
            // for channels 4401, 3601 and 3201.
            if (PkgInfo == null)
                return true;
            else
                return (PkgInfo.ChannelId == (int)(EChannelCfg.Android_MyCard) ||
                        PkgInfo.ChannelId == (int)(EChannelCfg.IOS_Google_FaceBook) ||
                        PkgInfo.ChannelId == (int)(EChannelCfg.Android_Google_FaceBook));
        }

        public event Action<VerionCheckResult> CheckVersionFinishedEvent;
        /// <summary>
        /// Runs as a Unity coroutine. The yield on WWW suspends it until the download finishes. The
        /// URL uses U8_Host and PkgInfo.PackageName, so PkgInfo must be set before this starts.
        /// </summary>
        public IEnumerator ReqCheckVersion(int appId, int verCode, string version, int channelId)
        {
            var loginUrl = string.Format("http://{0}/VerMgr/CheckVersion?appId={1}&verCode={2}&version={3}&channelId={4}&subChnName={5}",
                    U8_Host, appId, verCode, version, channelId, PkgInfo.PackageName);
            var www = new WWW(loginUrl);
            yield return www;
            // Stays null if deserialization throws. Because of the catch below, the event still
            // fires in that case, with null.
            VerionCheckResult rst = null;
            try
            {
                rst = JsonConvert.DeserializeObject<VerionCheckResult>(www.text);



                // Each channel branch only ever sets flags to true, never back to false. Example:
                // channel 1101 with a package name outside the two listed ones changes no button
                // flag here.
                if (channelId == (int)EChannelCfg.PC)
                {
                    mDisplay_YKLoginBtn = true;
                }
                else if (channelId == (int)EChannelCfg.Android_FenmeVio)
                {
                    var lowerPkgName = PkgInfo.PackageName.ToLower();

                    // Lower-casing first makes the package-name match ignore case.
                    if (lowerPkgName == "com.fenmevio.rich.ug" ||
                        lowerPkgName == "com.mili.rich.ml")
                    {
                        mDisplay_YKLoginBtn = true;
                        mDisplay_WXLoginBtn = true;
                        mDisplay_QQLoginBtn = true;
                        mDisplay_PwdBtn = true;
                    }
                }
                else if (channelId == (int)EChannelCfg.IOS_FenmeVio)
                {
                    mDisplay_WXLoginBtn = true;
                    mDisplay_QQLoginBtn = true;
                    mDisplay_PwdBtn = true;
                }
                else if (channelId == (int)EChannelCfg.Android_Google_FaceBook || channelId == (int)EChannelCfg.IOS_Google_FaceBook || channelId == (int)EChannelCfg.Android_MyCard)
                {
                    mDisplay_YKLoginBtn = true;
                    mDisplay_GoogleLoginBtn = true;
                    mDisplay_FaceBookLoginBtn = true;
                }
					else if (channelId == (int)EChannelCfg.Android_应用宝)	//应用宝
				{
					mDisplay_WXLoginBtn = true;
					mDisplay_QQLoginBtn = true;
				}
				else if (!string.IsNullOrEmpty(rst.AppEnvVars))
                {
                    var envVars = JsonConvert.DeserializeObject<JObject>(rst.AppEnvVars);

                    mDisplay_YKLoginBtn = envVars.GetValue<bool>("Display_YKLoginBtn", false);
                    mDisplay_WXLoginBtn = envVars.GetValue<bool>("Display_WXLoginBtn", false);
                    mDisplay_QQLoginBtn = envVars.GetValue<bool>("Display_QQLoginBtn", false);
                }


                // This block runs for every channel, whenever AppEnvVars is non-empty. Example:
                // PayState 1, or the fallback 1, sets CanBuyCurrency to true, while PayState 0
                // sets it to false.
                if (!string.IsNullOrEmpty(rst.AppEnvVars))
                {
                    var envVars = JsonConvert.DeserializeObject<JObject>(rst.AppEnvVars);
                    ///是否可以买水晶
                    int iPayState = envVars.GetValue<int>("PayState", 1);
                    Singleton<StoreSvc>.Instance.CanBuyCurrency = iPayState == 1;

                    // 是否显示账号密码登录
                    AccountSvc.Instance.IsOnlyUsePwdLogin = envVars.GetValue<bool>("Display_UserPwd", false);
                    //显示好评
                    mDisplay_Comment = envVars.GetValue<bool>("Display_Comment", false);
                    Display_WXShare = envVars.GetValue<bool>("Display_WXShare", false);
                    Display_CDKey = envVars.GetValue<bool>("DISPCDKEY", true);
                }

            }
            catch (Exception)
            {
                // ignored
            }

            // Fires on success and on failure alike. On a parse failure rst is null. If an
            // exception came after parsing, rst keeps its value but only some of the flags may
            // have been set.
            if (null != CheckVersionFinishedEvent)
                CheckVersionFinishedEvent(rst);
        }



        /// <summary>
        /// All flags start false. ReqCheckVersion or the public setters change them.
        /// </summary>
        private bool mDisplay_YKLoginBtn;
        private bool mDisplay_WXLoginBtn;
        private bool mDisplay_QQLoginBtn;
        private bool mDisplay_FaceBookLoginBtn;
        private bool mDisplay_GoogleLoginBtn;
        private bool mDisplay_PwdBtn;
        private bool mDisplay_Comment;
        public bool Display_YKLoginBtn
        {
            get { return mDisplay_YKLoginBtn; }
            set { mDisplay_YKLoginBtn = value; }
        }

        public bool Display_WXLoginBtn
        {
            get { return mDisplay_WXLoginBtn; }
            set { mDisplay_WXLoginBtn = value; }
        }

        public bool Display_QQLoginBtn
        {
            get { return mDisplay_QQLoginBtn; }
            set { mDisplay_QQLoginBtn = value; }
        }

        public bool Display_FaceBookLoginBtn
        {
            get { return mDisplay_FaceBookLoginBtn; }
            set { mDisplay_FaceBookLoginBtn = value; }
        }

        public bool Display_GoogleLoginBtn
        {
            get { return mDisplay_GoogleLoginBtn; }
            set { mDisplay_GoogleLoginBtn = value; }
        }
        public bool Display_PwdBtn
        {
            get { return mDisplay_PwdBtn; }
            set { mDisplay_PwdBtn = value; }
        }

        public bool Display_Comment
        {
            // The getter reads the player's level on every call. Example: with the flag set and
            // the player at level 7 it returns false, and at level 8 it returns true.
            get { return this.mDisplay_Comment && PlayerSvc.Instance.GetPlayerLevelInfo().Level >= 8; }
            set { mDisplay_Comment = value; }
        }

        /// <summary>
        /// Display_WXShare and Display_CDKey have private setters, so only ReqCheckVersion assigns
        /// them. Until it does, both read false.
        /// </summary>
        public bool Display_WXShare
        {
            get;
            private set;
        }

        public bool Display_CDKey
        {
            get;
            private set;
        }
    }
}
