/*
 * Shows the player's group as two player cells and a match button. EnterPage subscribes to the
 * group events and draws the cells, and ExitPage unsubscribes, so the handlers run only while the
 * page is entered. A group update redraws the page, a player exit goes back, and a matching event
 * replaces the page with the matching page. Going back first asks the server to leave the group
 * and leaves the page only after that succeeds.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System;
using UnityEngine;
using UnityEngine.UI;

class GroupPage : CmtPageBaseScript
{
    [SerializeField]
    private Button _MatchBtn;
    [SerializeField]
    private GroupPlayerCell[] _Players;

    public override int GetPageId() { return 65; }
    protected override void Start()
    {
        base.Start();
        HeadBarIsActive = false;
    }

    protected override void EnterPage(Transform parent, System.Object arg)
    {
        base.EnterPage(parent, arg);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.UpDataPlayerGroup, OnOtherPlayerEnterGroupEvent);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.PlayerExitGroup, OnPlayerExitGroupEvent);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.MatchingGroup, OnMatchingGroupEvent);
        Refresh();
    }

    protected override void ExitPage()
    {
        base.ExitPage();
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.UpDataPlayerGroup, OnOtherPlayerEnterGroupEvent);
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.PlayerExitGroup, OnPlayerExitGroupEvent);
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.MatchingGroup, OnMatchingGroupEvent);
    }

    private void Refresh()
    {
        var firstData = Singleton<PGroupSvc>.Instance.GroupData.FirstPlayerData;
        // Slot 0 holds the first player and slot 1 the second, so _Players needs at least two
        // entries. A cell handed null shows an empty slot.
        _Players[0].SetData(firstData);
        var secondData = Singleton<PGroupSvc>.Instance.GroupData.SecondPlayerData;
        _Players[1].SetData(secondData);

        RefreshMatchBtn();
    }

    private void RefreshMatchBtn()
    {
        // Matching is enabled only when the group is full and this player is its leader.
        _MatchBtn.interactable = Singleton<PGroupSvc>.Instance.IsFull() && Singleton<PGroupSvc>.Instance.IsSelfLader();
    }

    private void OnOtherPlayerEnterGroupEvent(EventBaseData data)
    {
        Refresh();
    }

    private void OnPlayerExitGroupEvent(EventBaseData data)
    {
        // Calls the base version directly, which skips the exit request made in OnBackPage below.
        base.OnBackPage();
    }

    private void OnMatchingGroupEvent(EventBaseData data)
    {
        ReplacePage((int)EPageId.MatchingPage, Lobby_LobbyPattern.Group);
    }

    public void OnMatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);

        PGroupSvc ps = Singleton<PGroupSvc>.Instance;
        ps.ReqMatch((protoData) => 
        {
            AppEnv.Instance.TopGUI.HideLoading();
            // A successful reply does nothing here, because the page change comes from the
            // MatchingGroup event.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        });
    }

    public override void OnBackPage()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);

        PGroupSvc ps = Singleton<PGroupSvc>.Instance;
        ps.ReqExitPGroup((protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();

            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            base.OnBackPage();
        });
    }
}
