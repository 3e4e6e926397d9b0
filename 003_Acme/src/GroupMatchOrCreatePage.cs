/*
 * A page that offers group play. One button asks the lobby service to enter group matching and
 * replaces this page with the matching page. The other creates a player group and replaces this
 * page with the group page. A loading indicator covers each request until its reply arrives. On a
 * server error a toast is shown and this page stays.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;

class GroupMatchOrCreatePage : CmtPageBaseScript
{
    protected override void Start()
    {
        base.Start();
        HeadBarIsActive = true;
    }

    public override int GetPageId() { return 66; }

    public void OnMatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        LobbySvc ls = Singleton<LobbySvc>.Instance;
        ls.ReqEnterMatchingLobby(Lobby_LobbyPattern.Group, (protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();

            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            ReplacePage((int)EPageId.MatchingPage, Lobby_LobbyPattern.Group);
        });
    }

    public void OnCreateGroupBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);

        PGroupSvc ps = Singleton<PGroupSvc>.Instance;
        ps.ReqCreatePGroup((protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            ReplacePage((int)EPageId.GroupPage);
        });
    }

    public void OnHomeBtnClicked()
    {
        // Leaves for the dash page directly, without any server request.
        CmtSceneScript.Instance.ExitToDashPage();
    }
}
