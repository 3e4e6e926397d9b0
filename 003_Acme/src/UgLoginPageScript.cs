/*
 * Login page offering guest, account-and-password, third-party channel and admin logins, with each
 * shown or hidden per platform by SysSvc flags. On entry it may log in automatically with the
 * login type saved in LocalSvc. Guest and password logins run AccountSvc.ReqLogin as a coroutine
 * and report back through SelfLoginFinishedEvent, which is subscribed only while the page is
 * shown. On success the credentials are stored and the result is forwarded to U8SDKCallback's
 * login handler. Channel logins go through U8SDKInterface.LoginCustom with a channel name in JSON.
 * Every login button except admin first records its type in AccountSvc.CurLoginType.
 */
using System;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using AcmeFramework;
using Newtonsoft.Json.Linq;
using UnityEngine;
using UnityEngine.UI;

public class UgLoginPageScript : PageBaseScript
{
    #region 成员变量

    [SerializeField] protected GameObject mArea_SelfLogin;
    [SerializeField] private InputField mInput_LoginId;
    [SerializeField] private InputField mInput_Password;
    [SerializeField] private Button mBtn_YKLogin;
    [SerializeField] private Button mBtn_WXLogin;
    [SerializeField] private Button mBtn_QQLogin;
    [SerializeField] private Button mBtn_AdminLogin;
    [SerializeField] private Button _GoogleLoginBtn;
    [SerializeField] private Button _FaceBookLoginBtn;
    /// <summary>
    /// Set once auto-register is used; from then on, a failed login clears the stored credentials.
    /// </summary>
    private bool mIsStartAutoRegister; //是否已经开启了自动注册
    /// <summary>
    /// Stays false outside the three channel ids checked in Awake, which makes the WX button open a
    /// web page instead of logging in.
    /// </summary>
    private bool mIsInstall_WX; //是否安装了微信
    #endregion

    #region 系统方法

    protected override void Awake()
    {
        base.Awake();

        var pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
        if (pkgInfo != null)
        {
            if (pkgInfo.ChannelId == 1101 || pkgInfo.ChannelId == 91101 || pkgInfo.ChannelId == 1701)
            {
                mIsInstall_WX = U8SDKInterface.Instance.IsInstallApp("com.tencent.mm");
            }
        }
    }

    public override int GetPageId()
    {
        return (int)PageId.UgLoginPage;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        Singleton<AccountSvc>.Instance.SelfLoginFinishedEvent += OnSelfLoginFinished;

        var loginType = Singleton<LocalSvc>.Instance.GetLoginType();
        var selfLogin = Singleton<LocalSvc>.Instance.GetSelfLogin();

        if (selfLogin != null)
        {
            mInput_LoginId.text = selfLogin.LoginId;
            mInput_Password.text = selfLogin.LoginPwd;
        }

        //先全部隐藏账号/密码登录区域
        mArea_SelfLogin.gameObject.SetActive(false);
        // The admin button is hidden here, and nothing on this page shows it again.
        mBtn_AdminLogin.gameObject.SetActive(false);
        _GoogleLoginBtn.gameObject.SetActive(false);
        _FaceBookLoginBtn.gameObject.SetActive(false);

        //根据不同平台的需求，选择性的显示登录按钮
        mBtn_YKLogin.gameObject.SetActive(Singleton<SysSvc>.Instance.Display_YKLoginBtn);
        mBtn_QQLogin.gameObject.SetActive(Singleton<SysSvc>.Instance.Display_QQLoginBtn);
        mBtn_WXLogin.gameObject.SetActive(Singleton<SysSvc>.Instance.Display_WXLoginBtn);
        //这个需要跟着账号密码注册按钮一起
        mArea_SelfLogin.gameObject.SetActive(Singleton<SysSvc>.Instance.Display_PwdBtn);

        _GoogleLoginBtn.gameObject.SetActive(Singleton<SysSvc>.Instance.Display_GoogleLoginBtn);
        _FaceBookLoginBtn.gameObject.SetActive(Singleton<SysSvc>.Instance.Display_FaceBookLoginBtn);


        // Password-only mode overrides the platform flags above: the account area is shown, the
        // other three buttons are hidden and no automatic login happens.
        if (Singleton<AccountSvc>.Instance.IsOnlyUsePwdLogin)
        {
            mArea_SelfLogin.gameObject.SetActive(true);
            mBtn_QQLogin.gameObject.SetActive(false);
            mBtn_WXLogin.gameObject.SetActive(false);
            mBtn_YKLogin.gameObject.SetActive(false);
        }
        else
        {
            // Otherwise the saved login type replays the matching button handler. A guest login
            // replays only if saved credentials exist.
            switch (loginType)
            {
                case ELoginType.None:
                    break;
                    //自动登录逻辑
                case ELoginType.YouKe:
                    if (selfLogin != null)
                    {
                        mArea_SelfLogin.SetActive(false);
                        // OnLoginBtnClicked reads the credentials that were just copied into the
                        // input fields above.
                        OnLoginBtnClicked();
                    }
                    break;
                case ELoginType.WeiXin:
                    OnWXLoginBtnClicked();
                    break;
                case ELoginType.QQ:
                    OnQQLoginBtnClicked();
                    break;
                case ELoginType.FaceBook:
                    OnFaceBookBtnClicked();
                    break;
                case ELoginType.Google:
                    OnGoogleLoginBtnClicked();
                    break;
                default:
                    Debug.LogError("LoginType error!");
                    break;
            }
        }
    }

    protected override void ExitPage()
    {
        Singleton<AccountSvc>.Instance.SelfLoginFinishedEvent -= OnSelfLoginFinished;
        base.ExitPage();
    }
    #endregion

    public void OnAutoRegisterClicked()
    {
        Singleton<AccountSvc>.Instance.CurLoginType = ELoginType.YouKe;

        mIsStartAutoRegister = true;
        // With saved credentials this logs in with the current input fields; otherwise it starts
        // an auto-register coroutine.
        var selfLogin = Singleton<LocalSvc>.Instance.GetSelfLogin();
        if (selfLogin != null)
        {
            ReqLogin();
        }
        else
        {
            StartCoroutine(Singleton<AccountSvc>.Instance.ReqAutoRegister());
        }
    }
    /// <summary>
    /// 登录按钮被点击了
    /// </summary>
    public void OnLoginBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<AccountSvc>.Instance.CurLoginType = ELoginType.YouKe;
        // ReqLogin then shows the loading overlay again with its own arguments.
        AppEnv.Instance.TopGUI.ShowLoading(20f, .5f);
        ReqLogin();
    }

    #region 管理员登录方法
    public void OnAdminLoginBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // Stores the trimmed input as PlayerId_AdminLogin, which the server selection page uses
        // when the token is "admin". It then raises a successful login result whose ids and token
        // are all "admin".
        string playerId = mInput_LoginId.text.Trim();
        Singleton<AccountSvc>.Instance.PlayerId_AdminLogin = playerId;
        U8SDKInterface.Instance.RaiseLoginSucCbEvent(new U8LoginResult()
        {
            isSuc = true,
            sdkUserID = "admin",
            token = "admin",
            userID = "admin"
        });
    }
    #endregion


    #region 账号注册相关方法群
    /// <summary>
    /// 注册按钮被点击
    /// </summary>
    public void OnRegisterBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        PageContainer.ReplacePage((int)PageId.UgRegisterPage, null);
    }
    #endregion

    #region 第三方登录相关方法群
    /// <summary>
    /// 微信登录按钮被点击了
    /// </summary>
    public void OnWXLoginBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<AccountSvc>.Instance.CurLoginType = ELoginType.WeiXin;
        // Without the app installed, the button opens a web page instead, and no loading overlay
        // is shown.
        if (mIsInstall_WX)
        {
            AppEnv.Instance.TopGUI.ShowLoading(20f, .5f);
            //这一行可以完成微信的登录
            //嗯，但是这并不是官方文档中的方法。。我也不知道他为何会可以调用
            U8SDKInterface.Instance.LoginCustom("{\"ChannelName\": \"wx\"}");
        }
        else
        {
            U8SDKInterface.Instance.OpenUrl("http://weixin.qq.com");
        }
    }

    /// <summary>
    /// QQ登录按钮被点击
    /// </summary>
    public void OnQQLoginBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<AccountSvc>.Instance.CurLoginType = ELoginType.QQ;

        AppEnv.Instance.TopGUI.ShowLoading(20f, .5f);
        U8SDKInterface.Instance.LoginCustom("{\"ChannelName\": \"qq\"}");
    }

    /// <summary>
    /// 谷歌登录按钮被点击
    /// </summary>
    public void OnGoogleLoginBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<AccountSvc>.Instance.CurLoginType = ELoginType.Google;


        AppEnv.Instance.TopGUI.ShowLoading(20f, .5f);
        U8SDKInterface.Instance.LoginCustom("{\"ChannelName\": \"GooglePlay\"}");
    }

    /// <summary>
    /// 脸谱登录按钮被点击
    /// </summary>
    public void OnFaceBookBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<AccountSvc>.Instance.CurLoginType = ELoginType.FaceBook;
        AppEnv.Instance.TopGUI.ShowLoading(20f, .5f);
        U8SDKInterface.Instance.LoginCustom("{\"ChannelName\": \"FaceBook\"}");
    }
    #endregion


    #region 游客登录相关方法群
    private void ReqLogin()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, .5f);

        // Both values are trimmed, so leading or trailing spaces never reach the request.
        string loginId = mInput_LoginId.text.Trim();
        string password = mInput_Password.text.Trim();
        StartCoroutine(Singleton<AccountSvc>.Instance.ReqLogin(loginId, password));
    }
    private void OnSelfLoginFinished(bool isSuc, JObject obj)
    {
        AppEnv.Instance.TopGUI.HideLoading();
        if (!isSuc)
        {
            // After an auto-register attempt, a failed login drops the stored credentials, so the
            // next auto-register click registers again instead of retrying them.
            if (mIsStartAutoRegister)
            {
                Singleton<LocalSvc>.Instance.SetSelfLogin(null);
            }
            AppEnv.Instance.ShowToast(RichString.登录失败);
            return;
        }

        // Value<string> yields null for a missing key, and that null is stored as is in the saved
        // credentials.
        var loginId = obj.Value<string>("loginId");
        var loginPwd = obj.Value<string>("loginPwd");
        var selfLogin = new SelfLoginEntity()
            {
                LoginId = loginId,
                LoginPwd = loginPwd
            };
        Singleton<LocalSvc>.Instance.SetSelfLogin(selfLogin);
        
        // JObject.Add throws if "isSuc" already exists in the response. The flag is added so the
        // SDK callback receives a successful result.
        obj.Add("isSuc", true);
        U8SDKCallback.Instance.OnLoginSuc(obj.ToString());
    }
    #endregion

    internal class PagePara_UgLoginPage
    {
        public bool AutoLogin;
    }
}
