/*
 * Server selection page. On entry it reads the last saved server id, requests the server list and
 * builds one toggle per visible server, preselecting the saved one. The chosen server is held in
 * NoticeSvc.CurServerInfo, which both this page and the toggles write. Pressing enter checks
 * status and version, saves the id, opens the game socket and an optional notification socket,
 * then validates the account token and selects a player. The page then waits for PlayerSvc's
 * all-data event or the fight-scene event, subscribed in EnterPage and removed in ExitPage, to
 * hide loading and load the next scene. A rapid-tap gesture turns on a force mode that skips the
 * status and version checks.
 */
using System;
using System.Linq;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using AcmeFramework;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Acme.Client.Net;
using UnityEngine.UI;

/// <summary>
/// 选择服务器页
/// </summary>
internal class SelectServerPageScript : PageBaseScript
{
    public GameObject Content;
    public ToggleGroup _ToggleGroup;

    /// <summary>
    /// 本地环存的服务器ID
    /// </summary>
    private string mLocalServerId;

    /// <summary>
    /// 是否强行进入服务器
    /// </summary>
    private bool mForceEnter;

    /// <summary>
    /// 用于监听请求全服服务器次数
    /// </summary>
    private DateTime mStart;

    /// <summary>
    /// 当前请求全服务器次数
    /// </summary>
    private int mCurCnt;

    #region 系统方法

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        AppEnv.Instance.IsShowedServerNotice = false;
        //监听全服数据获取完成事件
        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent += OnGetAllDataFinished;
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;
        // This is empty when nothing was saved. No server then matches, and RefreshServerList
        // falls back to auto-selection.
        mLocalServerId = PlayerPrefs.GetString("Account.ServerId", string.Empty);
        mForceEnter = false;
        OnRefreshServerList();
    }
    
    protected override void ExitPage()
    {
        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent -= OnGetAllDataFinished;
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;
        base.ExitPage();
    }

    #endregion

    /// <summary> 刷新服务器列表 </summary>
    public void OnRefreshServerList(bool modeIsAll = false)
    {
        // The callback's flag tells whether the list was obtained; only then is the UI rebuilt
        // from NoticeSvc.ServerList.
        StartCoroutine(Singleton<NoticeSvc>.Instance.ReqServerList(modeIsAll, isAble =>
        {
            if (isAble)
            {
                RefreshServerList();
            }
            else
            {
                AppEnv.Instance.ShowToast(RichString.未取得服务器列表);
            }
        }));
    }

    private void RefreshServerList()
    {
        Singleton<HelpSvc>.Instance.DestroyChildren(Content.transform);
        // The first pass checks the saved id against every server, hidden ones included, before
        // any toggle is built.
        var isExistService = false;
        foreach (var svr in Singleton<NoticeSvc>.Instance.ServerList)
        {
            var newLocalSerId = svr.SerId;
            if (newLocalSerId == mLocalServerId)
            {
                isExistService = true;
            }
        }
        foreach (var svr in Singleton<NoticeSvc>.Instance.ServerList)
        {
            // A saved server that is hidden counts as existing above but gets no toggle here, so
            // this loop preselects nothing.
            if (svr.Status == EServerStatus.Hide)
            {
                continue;
            }
            var prefab = Resources.Load("Prefabs/Login/ServerToggle");
            var imgObj = Instantiate(prefab) as GameObject;
            imgObj.transform.SetParent(Content.transform, false);
            var scrpt = imgObj.GetComponent<ServerToggleScript>();
            scrpt.SetData(svr);
            imgObj.GetComponent<Toggle>().group = _ToggleGroup;

            var curLocalID = svr.SerId;
            if (curLocalID == mLocalServerId)
            {
                scrpt.SetToggleIsOn();
                scrpt.transform.SetAsFirstSibling();
                Singleton<NoticeSvc>.Instance.CurServerInfo = svr;
            }

            // With no saved match, each visible server in turn is switched on, moved to the top
            // and made current. The last visible server in the list therefore ends up selected and
            // first.
            if (!isExistService)
            {
                scrpt.SetToggleIsOn();
                scrpt.transform.SetAsFirstSibling();
                Singleton<NoticeSvc>.Instance.CurServerInfo = svr;
                mLocalServerId = curLocalID;
            }
        }
        // This runs after the loop, so the notice refers to whichever server ended up current.
        DefaultServerStatusNotWell();
    }

    public override int GetPageId()
    {
        return (int)PageId.SelectServerPage;
    }

    private void DefaultServerStatusNotWell()
    {
        var curServerInfo = Singleton<NoticeSvc>.Instance.CurServerInfo;
        if (curServerInfo == null)
            return;

        // Any status other than Well opens the notice page, with the server's description as its
        // argument.
        if (curServerInfo.Status != EServerStatus.Well)
        {
            PageContainer.ShowPage((int)PageId.SelectServer_ServerNoticePage, curServerInfo.Desc);
        }
    }

    /// <summary>
    /// 选服页面进入游戏按钮被点击
    /// </summary>
    public void OnEnterBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var curServerInfo = Singleton<NoticeSvc>.Instance.CurServerInfo;

        if (curServerInfo == null)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.请先选择服务器);
            return;
        }

        // Force mode, set by OnReqAllServerBtnClicked, skips both this status check and the
        // version check below.
        if (!mForceEnter && curServerInfo.Status != EServerStatus.Well)
        {
            PageContainer.ShowPage((int)PageId.SelectServer_ServerNoticePage, curServerInfo.Desc);
            return;
        }

        if (!mForceEnter && curServerInfo.NeedUpd_VerCode(Singleton<SysSvc>.Instance.PkgInfo.VersionCode))
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.您的版本太低);
            return;
        }
        // The id is saved before connecting, so it is remembered even if the connection or login
        // then fails.
        LocalSaveServerId();


        U8SDKInterface.Instance.Ana_UserDefAction("尝试进入游戏", null); /*Analytics*/
        Singleton<TmpSvc>.Instance.Flag_尝试进入游戏 = true;

        var serverIp = Singleton<NoticeSvc>.Instance.CurServerInfo.Ip;
        var serverPort = Singleton<NoticeSvc>.Instance.CurServerInfo.Port;
        NetSvc.SocketSvcInstance.EstablishSocket(serverIp, serverPort, 65536);

        var notiSocketIp = Singleton<NoticeSvc>.Instance.CurServerInfo.Ip_Noti;
        var notiSocketPort = Singleton<NoticeSvc>.Instance.CurServerInfo.Port_Noti;
        // The notification socket is optional and is opened only when the server entry has an
        // address for it.
        if (!String.IsNullOrEmpty(notiSocketIp))
        {
            NetSvc.NotiSocket.EstablishSocket(notiSocketIp, notiSocketPort, 65536);
        }
        ValidateToken();
    }

    private void ValidateToken()
    {
        // The loading overlay stays up on success. It is hidden in OnGetAllDataFinished or
        // OnEnterFightSceneEvent, and on every error branch here.
        AppEnv.Instance.TopGUI.ShowLoading(10f, .5f);
        NetSvc.SocketSvcInstance.ConnectAsync((socketSvc, alias) =>
        {
            if (!socketSvc.IsConnected)
            {
                AppEnv.Instance.TopGUI.HideLoading();
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.NotConnectServer);
                return;
            }

            // An "admin" token together with a player id stored by the login page's admin button
            // skips token validation and selects that player directly.
            if (Singleton<AccountSvc>.Instance.Token == "admin"
              && !string.IsNullOrEmpty(Singleton<AccountSvc>.Instance.PlayerId_AdminLogin))
            {
                var playerId = Singleton<AccountSvc>.Instance.PlayerId_AdminLogin;
                Singleton<PlayerSvc>.Instance.ReqSelectPlayer_Admin(playerId, _data =>
                {
                    if (!ErrInfo.CheckIsSucc(_data.ErrCode))
                    {
                        AppEnv.Instance.TopGUI.HideLoading();
                        AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(_data.ErrCode);
                    }
                });
                return;
            }
            Singleton<UserSvc>.Instance.ReqValidateToken(protoData =>
            {
                if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                {
                    // An account with no players goes to player creation; otherwise the first
                    // player in the list is selected.
                    if (protoData.PlayerInfoList.Count == 0)
                    {
                        AppEnv.Instance.TopGUI.HideLoading();
                        EnterCreatePlayerPage();
                    }
                    else
                    {
                        //首先默认选择第一个角色
                        var playerIfno = protoData.PlayerInfoList.FirstOrDefault();
                        //请求选择角色
                        var playerId = playerIfno.PlayerId;
                        Singleton<PlayerSvc>.Instance.ReqSelectPlayer(playerId, _data =>
                        {
                            if (!ErrInfo.CheckIsSucc(_data.ErrCode))
                            {
                                AppEnv.Instance.TopGUI.HideLoading();
                                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(_data.ErrCode);
                            }
                        });
                    }
                }
                else
                {
                    AppEnv.Instance.TopGUI.HideLoading();
                    AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                }
            });
        }, 20);
    }

    private void EnterCreatePlayerPage()
    {
        PageContainer.ReplacePage((int)PageId.CreatePlayerPage, null);
    }

    private void OnGetAllDataFinished()
    {
        AppEnv.Instance.TopGUI.HideLoading();
        // Pages are cleared before "CmtScene" is loaded so none stay open over it.
        PageContainer.ClearAllPages();
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("CmtScene");
    }

    private void LocalSaveServerId()
    {
        string serverId = Singleton<NoticeSvc>.Instance.CurServerInfo.SerId;
        PlayerPrefs.SetString("Account.ServerId", serverId);
        PlayerPrefs.Save();
    }

    private void LocalGetServerId()
    {
    }

    private void OnEnterFightSceneEvent()
    {
        AppEnv.Instance.TopGUI.HideLoading();
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("ReconnectScene");
        PageContainer.ClearAllPages();
    }

    public void OnLogOutBtnClicked()
    {
        PageContainer.ClearAllPages();
        U8SDKInterface.Instance.Logout();
    }

    public void OnReqAllServerBtnClicked()
    {
        // A tap more than two seconds after mStart opens a new window and resets the count; later
        // taps inside the window count up. Because mStart moves only on a reset, seven taps within
        // two seconds of the first give mCurCnt 6. That exceeds 5, turns on force mode and
        // requests the full server list. Each further tap in the same window repeats this.
        var now = System.DateTime.Now;
        if ((now - mStart).TotalSeconds > 2)
        {
            mCurCnt = 0;
            mStart = now;
            return;
        }
        else
        {
            ++mCurCnt;
        }

        if (mCurCnt > 5)
        {
            mForceEnter = true;
            OnRefreshServerList(true);
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast("开启强行进入模式");
        }
    }
}
