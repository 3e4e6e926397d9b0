/*
 * Lobby page for choosing a match mode. The single and JiDou buttons check that their function is
 * open, then StartMatching asks the lobby service to enter the matching lobby and, on success,
 * replaces this page with the matching page for that pattern; the team button instead replaces the
 * page with page 66. The rank, manual and rewards buttons open pages on top. On Start the page
 * sets button states through RefreshBtnFunciton and shows the player's rank image for each of the
 * three modes.
 */
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Client.Svc;

class SingleOrTeamPageScript : CmtPageBaseScript
{
    [SerializeField]
    Button _SingleBtn;

    [SerializeField]
    Button _TeamBtn;

    [SerializeField]
    Button _JiDouBtn;

    [SerializeField]
    Image _DuanWei_Freedom;
    [SerializeField]
    Image _DuanWei_Group;
    [SerializeField]
    Image _DuanWei_JiDou;

    public override int GetPageId()
    {
        return (int)EPageId.SingleOrTeamPage;
    }

    public void OnHomeBtnClicked()
    {
        CmtSceneScript.Instance.ExitToDashPage();
    }

    public void OnSingleBtnClicked()
    {
        // The open check here uses function id 21, while RefreshFunctionOpen sets this button's
        // state with id 13.
        if(!HelpSvc.Instance.IsFunctionOpen(21, true))
        {
            return;
        }
        StartMatching(Lobby_LobbyPattern.Freedom);
    }

    public void OnTeamBtnClicked()
    {
        if (!HelpSvc.Instance.IsFunctionOpen(22, true))
        {
            return;
        }
        ReplacePage(66, null);
    }

    public void OnJiDouBtnClicked()
    {
        if (!HelpSvc.Instance.IsFunctionOpen(23, true))
        {
            return;
        }
        StartMatching(Lobby_LobbyPattern.JiDou);
    }

    public void StartMatching(Lobby_LobbyPattern pattren)
    {
        // The loading overlay is hidden in the reply callback on both the success and error paths.
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        Singleton<LobbySvc>.Instance.ReqEnterMatchingLobby(pattren, (protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (protoData.ErrCode.CheckIsSucc())
            {
                // The chosen pattern becomes the argument of the matching page.
                ReplacePage((int)EPageId.MatchingPage, pattren);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });
    }

    public void OnRank_FreedomBtnClicked()
    {
        // The three rank buttons open the same rank page, differing only in the key string passed
        // as its argument.
        ShowPage((int)EPageId.AccPointRankPage, "AccPoint_Freedom", true);

    }
    public void OnRank_GroupBtnClicked()
    {
        ShowPage((int)EPageId.AccPointRankPage, "AccPoint_Group", true);
    }

    public void OnRank_JiDouBtnClicked()
    {
        ShowPage((int)EPageId.AccPointRankPage, "AccPoint_JiDou", true);
    }
    public void OnManualBtnClicked()
    {
        // Manual and rewards open the same page, told apart only by the first argument, true here
        // and false below.
        ShowPage((int)EPageId.RankManualPage, true, true);
    }

    public void OnRewardsBtnClicked()
    {
        ShowPage((int)EPageId.RankManualPage, false, true);
    }
    private void RefreshFunctionOpen()
    {
        HelpSvc.Instance.RefreshBtnFunciton(_TeamBtn, 5);
        HelpSvc.Instance.RefreshBtnFunciton(_JiDouBtn, 6);
        HelpSvc.Instance.RefreshBtnFunciton(_SingleBtn, 13);
    }

    protected override void Start()
    {
        base.Start();
        RefreshFunctionOpen();
        _DuanWei_Freedom.sprite = HelpSvc.Instance.GetDuanWeiImg(PlayerSvc.Instance.Player.GetDuanWei(Lobby_LobbyPattern.Freedom));
        _DuanWei_Group.sprite = HelpSvc.Instance.GetDuanWeiImg(PlayerSvc.Instance.Player.GetDuanWei(Lobby_LobbyPattern.Group));
        _DuanWei_JiDou.sprite = HelpSvc.Instance.GetDuanWeiImg(PlayerSvc.Instance.Player.GetDuanWei(Lobby_LobbyPattern.JiDou));
    }
   
}
