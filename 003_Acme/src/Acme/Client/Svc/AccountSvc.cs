/*
 * Keeps the account login state for the client and talks to the U8 host for login and
 * registration. ReqLogin, ReqRegister and ReqAutoRegister are coroutines that post a form, wait
 * for the reply, then parse it and report success and the data object through
 * SelfLoginFinishedEvent or SelfRegisterFinishedEvent. The login result object is held in
 * LoginRst, from which Token, Uid, StrUId and IsVisitorAccount read with empty or zero fallbacks,
 * and Clear resets it. ReqBindAccount hands the saved local login to U8SDKInterface.
 */
using System;
using System.Collections;
using Acme.Server.Common;
using Acme.Client.Entities;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Acme.Server.Common.Extend;

namespace Acme.Client.Svc
{
    class AccountSvc : Singleton<AccountSvc>
    {
      
        // 记录当前玩家的登陆类型
        ELoginType _LoginType;

        // 记录U8的登陆信息
        private U8LoginResult mLoginRst;

        public string PlayerId_AdminLogin = string.Empty;

        public ELoginType CurLoginType { get; set; }

        public event Action<bool, JObject> SelfLoginFinishedEvent;
        public event Action<bool, JObject> SelfRegisterFinishedEvent;

        private bool misOnlyUsePwdLogin;

        public bool IsOnlyUsePwdLogin
        { 
            get { return misOnlyUsePwdLogin; }
            set { misOnlyUsePwdLogin = value; }
        } 

        /// <summary>
        /// Neither response handler writes LoginRst; it stays null until assigned from outside this
        /// class, and Clear sets it back to null.
        /// </summary>
        public U8LoginResult LoginRst { get { return mLoginRst; } set { mLoginRst = value; } }

        public void Clear()
        {
            LoginRst = null;
        }

        public string Token
        {
            get
            {
                if (LoginRst == null)
                {
                    return string.Empty;
                }

                return LoginRst.token;
            }
        }

        public int Uid
        {
            get
            {
                // Stays 0 when there is no login result or userID does not parse as an int, e.g. a
                // userID of abc gives 0.
                int t_uid = 0;

                if (LoginRst != null)
                {
                    int.TryParse(LoginRst.userID, out t_uid);
                }

                return t_uid;
            }
        }

        /// <summary>
        /// Raw userID text, for ids that need no parsing or do not fit Uid's int.
        /// </summary>
        public string StrUId
        {
            get
            {
                if (LoginRst == null)
                {
                    return string.Empty;
                }
                else
                {
                    return LoginRst.userID;
                }
            }
        }

        /// <summary>
        /// Must be run as a coroutine; the reply is reported through SelfLoginFinishedEvent, the
        /// same event as a normal login.
        /// </summary>
        public IEnumerator ReqAutoRegister()
        {
            U8PkgInfo pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;

            string loginUrl = string.Format("http://{0}/user/AutoRegister", Singleton<SysSvc>.Instance.U8_Host);
            WWWForm form = new WWWForm();
            form.AddField("appid", pkgInfo.AppId);
            form.AddField("seckey", "YOUR_SECKEY");
            WWW www = new WWW(loginUrl, form);

            // Yielding the WWW suspends the coroutine until the request finishes, so RespLogin
            // reads a completed response.
            yield return www;
            RespLogin(www);
        }

        public IEnumerator ReqLogin(string loginId, string pwd)
        {
            U8PkgInfo pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
            string host = Singleton<SysSvc>.Instance.U8_Host;
            string loginUrl = string.Format("http://{0}/user/login", host);
            WWWForm form = new WWWForm();
            form.AddField("appid", pkgInfo.AppId);
            // Login id and password are trimmed before sending, so surrounding spaces are dropped;
            // a null argument throws NullReferenceException.
            form.AddField("loginid", loginId.Trim());
            form.AddField("loginpwd", pwd.Trim());
            form.AddField("seckey", "YOUR_SECKEY");
            WWW www = new WWW(loginUrl, form);

            yield return www;
            RespLogin(www);
        }

        public IEnumerator ReqRegister(string loginId, string pwd)
        {
            U8PkgInfo pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
            string host = Singleton<SysSvc>.Instance.U8_Host;
            string loginUrl = string.Format("http://{0}/user/register", host);
            WWWForm form = new WWWForm();
            form.AddField("appid", pkgInfo.AppId);
            form.AddField("loginid", loginId.Trim());
            form.AddField("loginpwd", pwd.Trim());
            form.AddField("seckey", "YOUR_SECKEY");
            // Registration also sends the package's ChannelId, which login does not.
            form.AddField("channelId", Singleton<SysSvc>.Instance.PkgInfo.ChannelId);
            WWW www = new WWW(loginUrl, form);

            yield return www;
            // Reports through SelfRegisterFinishedEvent rather than the login event.
            RespRegister(www);
        }

        /// <summary>
        /// False when no login result is held, otherwise the result's isVisitor flag.
        /// </summary>
        public bool IsVisitorAccount()
        {
            if (mLoginRst == null)
            {
                return false;
            }

            return mLoginRst.isVisitor;
        }

        /// <summary>
        /// Does nothing when no local login is stored; otherwise sends ChannelName, IsBind true,
        /// LoginId and LoginPwd as one compact JSON string to U8SDKInterface.LoginCustom.
        /// </summary>
        public void ReqBindAccount(string channelName)
        {
            var sle = Singleton<LocalSvc>.Instance.GetSelfLogin();
            if (sle == null)
            {
                return;
            }

            JObject jo = new JObject();
            jo.Add("ChannelName", channelName);
            jo.Add("IsBind", true);
            jo.Add("LoginId",sle.LoginId);
            jo.Add("LoginPwd", sle.LoginPwd);

            U8SDKInterface.Instance.LoginCustom(jo.ToString(Formatting.None));
        }

        /// <summary>
        /// Success needs three things: no transport error, a state of 0 in the JSON reply, and a
        /// non-null data object; e.g. a reply with state 0 but no data reports false with null
        /// data. Parse errors are caught and also report false, and any subscribers are called in
        /// every case, receiving data only when successful.
        /// </summary>
        private void RespLogin(WWW www)
        {
            bool isSuccess = false;
            JObject joData = null;

            if (www.error == null)
            {
                try
                {
                    JObject jo = JsonConvert.DeserializeObject<JObject>(www.text);
                    if (jo != null)
                    {
                        int state = jo.GetValue<int>("state");
                        isSuccess = state == 0;
                        if (isSuccess)
                        {
                            joData = jo.GetValue<JObject>("data");
                            if (joData == null)
                            {
                                isSuccess = false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            if (SelfLoginFinishedEvent != null)
            {
                SelfLoginFinishedEvent(isSuccess, joData);
            }
        }

        /// <summary>
        /// Same checks as RespLogin, but the outcome goes to SelfRegisterFinishedEvent.
        /// </summary>
        private void RespRegister(WWW www)
        {
            bool isSuccess = false;
            JObject joData = null;

            if (www.error == null)
            {
                try
                {
                    JObject jo = JsonConvert.DeserializeObject<JObject>(www.text);
                    if (jo != null)
                    {
                        int state = jo.GetValue<int>("state");
                        isSuccess = state == 0;
                        if (isSuccess)
                        {
                            joData = jo.GetValue<JObject>("data");
                            if (joData==null)
                            {
                                isSuccess = false;
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            if (SelfRegisterFinishedEvent != null)
            {
                SelfRegisterFinishedEvent.Invoke(isSuccess, joData);
            }
        }

        /// <summary>
        /// Only YouKe, FaceBook and Google map to text; every other login type, including None,
        /// WeiXin and QQ, returns an empty string.
        /// </summary>
        public string GetCurLoginTypeString()
        {
            string strLoginType = string.Empty;
            switch (CurLoginType)
            {
                case ELoginType.None:
                    break;
                case ELoginType.YouKe:
                    strLoginType = "GUEST";
                    break;
                case ELoginType.WeiXin:
                    break;
                case ELoginType.QQ:
                    break;
                case ELoginType.FaceBook:
                    strLoginType = "FACEBOOK";
                    break;
                case ELoginType.Google:
                    strLoginType = "GOOGLE";
                    break;
                default:
                    break;
            }
            return strLoginType;
        }
    }
}
