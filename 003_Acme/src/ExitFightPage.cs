/*
 * In-fight menu for leaving, surrendering, restarting and toggling settings. Enter shows the PvE
 * panel for SoloStory and the PvP panel otherwise. In PvP it syncs the chat and vibrate toggles,
 * and for a watcher seat it disables and grays the surrender and vibrate buttons. Every leave path
 * ends in ReqForceExitFight, which shows loading and asks LobbySvc to force the exit. On success
 * it calls Fight3DWorldMgr.ExitFightEnterCmt and closes the page. Restart chains a force exit, a
 * new challenge for the same carbon and character, and a hand-up request.
 */
using Acme;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using AcmeFramework;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

class ExitFightPage : PageBase, IPointerClickHandler
{
    [SerializeField] MusicSettingPage _MusicSettingPagePerfab;
    [SerializeField] WinConditionPage _WinConditionPage;
    [SerializeField] GameObject _PveGo;
    [SerializeField] GameObject _PvpGo;
    [SerializeField] Button _SurrenderBtn;
    [SerializeField] Button _ShowChaBtn;
    [SerializeField] Button _HideChaBtn;
    [SerializeField] Button _VibrateOnBtn;
    [SerializeField] Button _VibrateCloseBtn;

    /// <summary>
    /// Set in Enter for PvP only; it is true when the local seat is a watcher.
    /// </summary>
    bool mIsWatching;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        var isPve = Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory;
        _PveGo.SetActive(isPve);
        _PvpGo.SetActive(!isPve);

        if (!isPve)
        {
            RefreshChatBtn();
            RefreshVibrateBtn();
            mIsWatching = Acme.Client.FightModel.DeskModel.IsWatcher(Singleton<FightSvc>.Instance.GetSelfSeatId());
            if(mIsWatching)
            {
                _SurrenderBtn.interactable = false;
                _SurrenderBtn.transform.SetGray(true);
                _VibrateOnBtn.interactable = false;
                _VibrateOnBtn.transform.SetGray(true);
                _VibrateCloseBtn.interactable = false;
                _VibrateCloseBtn.transform.SetGray(true);
            }
        }
    }

    /// <summary>
    /// Shows only the button that does the opposite of the chat window's current state.
    /// </summary>
    void RefreshChatBtn()
    {
        var show = FightPageMgr.Instance._FightChatWindow.IsShowing;
        _ShowChaBtn.gameObject.SetActive(!show);
        _HideChaBtn.gameObject.SetActive(show);
    }

    void RefreshVibrateBtn()
    {
        var isVibrate = Singleton<LocalSvc>.Instance.GetIsVibrate();
        _VibrateOnBtn.gameObject.SetActive(!isVibrate);
        _VibrateCloseBtn.gameObject.SetActive(isVibrate);
    }

    public void OnShowOrHideChatBtnClicked(bool show)
    {
        FightPageMgr.Instance._FightChatWindow.SetShow(show);
        // Pulls back the head page's bubble at once whenever the chat window is toggled.
        FightPageMgr.Instance._HeadPage.BackBubbleImmediately();
        RefreshChatBtn();
    }

    public void OnVibrateBtnClicked(bool isOn)
    {
        Singleton<LocalSvc>.Instance.SetVibrate(isOn);
        Debug.Log("%%%%%%%%%%%%%%%%%%%%" + isOn);
        RefreshVibrateBtn();
    }

    public void OnCancelBtn()
    {
        Exit();
    }

    public void OnExitFightBtn()
    {
        var pattern = Singleton<LobbySvc>.Instance.Pattern;
        var playerData = Singleton<FightSvc>.Instance.GetSelfFightPlayerModel();
        // A missing or broken player model skips every confirmation and exits straight away.
        if (playerData != null && !playerData.IsBroken)
        {
            // TianJiTa, MoWang and NianShou each confirm with their own text. SoloStory and
            // XiuXian exit without asking. Every other mode uses the generic quit text.
            if (pattern == Lobby_LobbyPattern.TianJiTa)
            {
                AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ClientStr.TwoTimesConfirmationBoxQuitTower,
                       () =>
                       {
                           ReqForceExitFight(false);
                       }, null);
            }
            else if (pattern == Lobby_LobbyPattern.MoWang)
            {
                AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ClientStr.TwoTimesConfirmationBoxQuitElite,
                       () =>
                       {
                           ReqForceExitFight(false);
                       }, null);
            }
            else if (pattern == Lobby_LobbyPattern.NianShou)
            {
                AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ClientStr.AcademyBattleObjectionOk,
                       () =>
                       {
                           ReqForceExitFight(false);
                       }, null);
            }
            else if (pattern==Lobby_LobbyPattern.SoloStory||pattern==Lobby_LobbyPattern.XiuXian)
            {
                ReqForceExitFight(false);
            }
            else
            {
                AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ClientStr.TwoTimesConfirmationBoxQuit,
                       () =>
                       {
                           ReqForceExitFight(false);
                       }, null);
            }
        }
        else
        {
            ReqForceExitFight(false);
        }
    }

    public void OnSurrenderBtnClicked()
    {
        var fightSvc = Singleton<FightSvc>.Instance;
        // Uses integer division: MaxTurn 15 gives halfTurn 7, so surrender is allowed from turn 8
        // and only on the player's own turn. Otherwise a toast shows the half-turn value.
        var halfTurn = fightSvc.MaxTurn / 2;

        if (fightSvc.Turn <= halfTurn || fightSvc.CurTurnPlayerSeatId != fightSvc.GetSelfSeatId())
        {
            var message = string.Format(Singleton<ClientErrorCfgCollection>.Instance.ErrorDesc(ClientError.CantSurrender), halfTurn);
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(message);
        }
        else
        {
            AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ClientStr.SurrenderConfirm, () =>
            {
                ReqForceExitFight(true);
            }, null);
        }
    }

    public void OnMusicBtn()
    {
        // The settings page is parented under this page with worldPositionStays false, so it takes
        // this page's layout.
        var page = Instantiate<MusicSettingPage>(_MusicSettingPagePerfab);
        page.transform.SetParent(transform, false);
    }

    public void ReqForceExitFight(bool isSurrender)
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        // Loading is hidden before the result is checked, so both the success path and the error
        // path clear it.
        Singleton<LobbySvc>.Instance.ReqForceExitFight(isSurrender, delegate (Acme.Protoes.SC_Lobby_ForceExitFight protoData)
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                Fight3DWorldMgr.Instance.ExitFightEnterCmt();
                Exit();
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });
    }

    /// <summary>
    /// A click that reaches the page itself, such as on its background, closes it.
    /// </summary>
    public void OnPointerClick(PointerEventData eventData)
    {
        Exit();
    }

    public override void Register()
    {
        // UnRegister must remove the same handler that this adds.
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;
    }

    public override void UnRegister()
    {
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;
    }

    public void OnConditionBtnClicked()
    {
        var page = Instantiate(_WinConditionPage);
        page.transform.SetParent(transform, false);
    }

    public void OnRestartBtnClicked()
    {
        AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ClientStr.RestartConfirm, () =>
         {
             // Carbon and character ids are read before the force exit, so the new challenge uses
             // the fight just left.
             var carbonId = Singleton<FightSvc>.Instance.GetCurCarbonId();
             var charId = Singleton<FightSvc>.Instance.GetSelfFightPlayerModel().ChaId;
             AppEnv.Instance.TopGUI.ShowLoading();
             // A failure at either request hides loading and shows that request's server error.
             // The success path leaves loading showing, and OnEnterFightSceneEvent is one place
             // that hides it.
             Singleton<LobbySvc>.Instance.ReqForceExitFight(false, delegate (Acme.Protoes.SC_Lobby_ForceExitFight protoData)
             {
                 if (ErrInfo.CheckIsSucc(protoData.ErrCode))
                 {
                     Singleton<CarbonSvc>.Instance.ReqChallenge(carbonId, charId, delegate (Acme.Protoes.SC_Carbon_Challenge protoData2)
                     {
                         if (ErrInfo.CheckIsSucc(protoData2.ErrCode))
                         {
                             Singleton<LobbySvc>.Instance.ReqHandup();
                         }
                         else
                         {
                             AppEnv.Instance.TopGUI.HideLoading();
                             AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData2.ErrCode);
                         }
                     });
                 }
                 else
                 {
                     AppEnv.Instance.TopGUI.HideLoading();
                     AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                 }
             });
         }, null);
    }

    #region notifications handle
    void OnEnterFightSceneEvent()
    {
        // When the fight scene is entered, loading is hidden and the reconnect scene is loaded.
        AppEnv.Instance.TopGUI.HideLoading();
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("ReconnectScene");
    }
    #endregion
}
