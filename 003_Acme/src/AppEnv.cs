/*
 * Persistent app-wide object that the rest of the client reaches through the static Instance.
 * Awake keeps the first copy across scene loads, destroys later copies, creates the service loader
 * and asks the SDK for package info. Start sets the frame rate and volumes and subscribes to
 * disconnect, data-loaded, logout and toast events; OnDestroy removes these handlers. Update pumps
 * both sockets' messages every frame and handles the back key. The object also holds the top GUI
 * used for loading overlays and toasts, and raises an event whenever the time scale actually
 * changes.
 */
using System;
using UnityEngine;
using AcmeFramework;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Entities;

/// <summary>
/// 游戏环境，挂在游戏里常驻的一个GameObject上
/// </summary>
class AppEnv : MonoBehaviour
{


    private static AppEnv instance = null;
    /// <summary>
    /// 开发模式
    /// </summary>
    [SerializeField]
    public bool 开发模式 = true;


    /// <summary>
    /// 静态GUI弹窗
    /// </summary>
    [SerializeField]
    StaticTopGUIScript mTopGUI;

    bool mIsShowedServerNotice = false;

    /// <summary>
    /// ShowedServerNotice
    /// </summary>
    public bool IsShowedServerNotice
    {
        get { return mIsShowedServerNotice; }
        set { mIsShowedServerNotice = value; }
    }




    /// <summary>
    /// 实例的静态变量
    /// </summary>
    static public AppEnv Instance
    {
        get { return instance; }
    }

    #region MonoBehaviour
    void Awake()
    {
        // A second copy destroys its own object, and instance keeps pointing at the first.
        if (instance != null && instance != this)
        {
            Destroy(gameObject);
        }
        else
        {
            instance = this;
        }

        // 就算跳场景了，也不销毁
        DontDestroyOnLoad(gameObject);

        // Creates every service once, before the SDK and the scenes ask any of them.
        var svcLoader = Singleton<SvcLoader>.Instance;

        U8SDKInterface.Instance.GetPkgInfo();
    }

    private void Start()
    {
        Application.targetFrameRate = 60;

        AudioManager.Instance.SetBGMVol(Singleton<LocalSvc>.Instance.GetBGMVol());
        AudioManager.Instance.SetSoundVol(Singleton<LocalSvc>.Instance.GetSoundVol());

        Singleton<SysEventSvc>.Instance.SReadyDisconnectCEvent += OnReasyDisconnectEvent;

        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent += OnGetAllDataFinished;

        U8SDKInterface.Instance.LogoutCbEvent += OnLogout;
        U8SDKInterface.Instance.ShowToastEvent += OnU8SDKInterface_ShowToast;
    }

    private void Update()
    {
        // The sockets' received messages, status events and heartbeats run here, on the main thread.
        NetSvc.SocketSvcInstance.DispatchMessages();
        NetSvc.NotiSocket.DispatchMessages();

        // The back key exits through the SDK when it supports that; otherwise quitting goes
        // through a confirmation box.
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            if (U8SDKInterface.Instance.IsSupportExit())
            {
                U8SDKInterface.Instance.SDKExit();
            }
            else
            {
                TopGUI.TwoTimesConfirmationBox(6, Application.Quit);
            }
        }
    }
    #endregion

    #region Public Members

    /// <summary>
    /// 时间流逝速率
    /// </summary>
    public float TimeScale
    {
        get { return Time.timeScale; }
        set
        {
            // The event fires only on an actual change, so setting the same scale again raises
            // nothing.
            if (Time.timeScale != value)
            {
                Time.timeScale = value;
                if (OnTimeScaleChanged != null)
                    OnTimeScaleChanged();
            }
        }
    }
    #endregion

    #region 事件

    /// <summary>
    /// 时间流逝速率改变时触发
    /// </summary>
    public event System.Action OnTimeScaleChanged;
    #endregion


    /// <summary>
    /// 静态GUI弹窗
    /// </summary>
    public StaticTopGUIScript TopGUI { get { return mTopGUI; } }

    /// <summary>
    /// 显示Toast
    /// </summary>
    /// <param name="content"></param>
    public void ShowToast(string content)
    {
        TopGUI.ToastMgr.ShowToast(content);
    }

    //< editor-fold desc="断开连接">
    /// <summary>
    /// Reasy断开连接
    /// </summary>
    /// <param name="errorCode"></param>
    void OnReasyDisconnectEvent(int errorCode)
    {
        // The ready-disconnect code shows a re-login toast and returns to the login scene. Any
        // other failing code shows the server error and hides the loading overlay. Success codes
        // are ignored.
        if (errorCode == SysEventSvc.ReadyDisconnectErrCode)
        {
            var mag = Singleton<ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.ReLogin);
            ShowToast(mag);
            SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("LoginScene");
        }
        else if (!Acme.Server.Common.Err.ErrInfo.CheckIsSucc(errorCode))
        {
            TopGUI.ToastMgr.ShowServerError(errorCode);

            TopGUI.HideLoading();
        }
    }

    /// <summary>
    /// 登出
    /// </summary>
    void OnLogout()
    {
        // The stored login type is cleared before the game data is submitted and the login scene
        // loads.
        Singleton<LocalSvc>.Instance.SetLoginType(ELoginType.None);

        U8SDKInterface.Instance.SubmitGameData(Singleton<PlayerSvc>.Instance.GetU8ExtraGameData(5));

        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("LoginScene");
    }
    //</editor-fold>

    void OnDestroy()
    {
        // Only the registered instance closes the sockets and submits game data, so a duplicate
        // destroyed in Awake leaves the live connections alone.
        if (instance == this && NetSvc.SocketSvcInstance.IsConnected)
        {
            NetSvc.SocketSvcInstance.Close();

            var gameData = Singleton<PlayerSvc>.Instance.GetU8ExtraGameData(5);
            if (gameData != null)
            {
                U8SDKInterface.Instance.SubmitGameData(gameData);
            }
        }

        if (instance == this && NetSvc.NotiSocket.IsConnected)
        {
            NetSvc.NotiSocket.Close();
        }

        Singleton<SysEventSvc>.Instance.SReadyDisconnectCEvent -= OnReasyDisconnectEvent;

        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent -= OnGetAllDataFinished;

        U8SDKInterface.Instance.LogoutCbEvent -= OnLogout;
        U8SDKInterface.Instance.ShowToastEvent -= OnU8SDKInterface_ShowToast;
    }

    void OnGetAllDataFinished()
    {
        // Once all player data has arrived, the global short message list is requested with 0 and
        // 40 and no callback, followed by the personal list.
        Singleton<ShortMsgSvc>.Instance.ReqGetGlobalShortMsgList(0, 40, null);
        Singleton<ShortMsgSvc>.Instance.ReqGetPersonalShortMsgList();
    }

    void OnU8SDKInterface_ShowToast(string msg)
    {
        ShowToast(msg);
    }
}
