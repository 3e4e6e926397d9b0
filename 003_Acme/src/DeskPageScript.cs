using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// 房间页面: the seats of the current desk (LobbySvc.CurDeskModel) and its map, turns, memo and
/// password. They follow the lobby's seat and desk events, open the pop-ups a seat asks for (add
/// robot, talent group, character), the map picker and the invite page; the page leaves when the
/// room is gone, and hands over to the fight when its data comes.
/// </summary>
class DeskPageScript : CmtPageBaseScript
{
    /// <summary>
    /// In seat order: element i is seat i + 1.
    /// </summary>
    [SerializeField]
    protected Desk_SeaterScript[] _Seaters;
    [SerializeField]
    private AddRobotPage _AddRobotPage;
    [SerializeField]
    private ChangeTalentPage _ChangeTalentPage;
    [SerializeField]
    private InvitePageScript _InvitePage;
    [SerializeField]
    private MapSelectInDeskPageScript _MapSelectPage;
    [SerializeField]
    private Text _MapNameText;
    [SerializeField]
    private Text _TurnCntText;
    [SerializeField]
    private Text _MemoText;
    [SerializeField]
    private Text _PwdText;
    [SerializeField]
    private InputField _MemoInputField;

    protected DeskModel mCurDesk;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        mCurDesk = Singleton<LobbySvc>.Instance.CurDeskModel;
        var center = Singleton<CommunityNotificationCenter>.Instance;
        center.AddListener(ECmtEventId.OtherSeaterEnterRoom, OnSeatsChanged);
        center.AddListener(ECmtEventId.SeaterExitRoom, OnSeatsChanged);
        center.AddListener(ECmtEventId.ChangeSeat, OnSeatsChanged);
        center.AddListener(ECmtEventId.ChangeCha, OnSeatsChanged);
        center.AddListener(ECmtEventId.HandUpOrDown, OnHandUpOrDown);
        center.AddListener(ECmtEventId.ChangeDeskOwner, OnChangeDeskOwner);
        center.AddListener(ECmtEventId.SortedSeater, OnSortedSeater);
        center.AddListener(ECmtEventId.AddRobotPage, OnAddRobotPage);
        center.AddListener(ECmtEventId.ChangeTalentPage, OnChangeTalentPage);
        center.AddListener(ECmtEventId.ClickChangeCharactorBtn, OnClickChangeCharactorBtn);
        center.AddListener(ECmtEventId.DestroyCurRoom, OnDestroyCurRoom);
        center.AddListener(ECmtEventId.ChangeMapAndTurn, OnDeskInfoChanged);
        center.AddListener(ECmtEventId.ChangeDeskMemo, OnDeskInfoChanged);
        center.AddListener(ECmtEventId.ChangeDeskPwd, OnDeskInfoChanged);
        center.EnterFightSceneEvent += OnEnterFightSceneEvent;
        RefreshSeats();
        RefreshDeskInfo();
        // A matched desk starts with the characters' ban and pick, until its start time.
        if (mCurDesk.IsMatching() && BanPickPageScript.GetBanPickStatus() != BanPickPageScript.BanPickStatus.Ended)
        {
            Singleton<LobbySvc>.Instance.ReqGetDeskForbidChas(mCurDesk.DeskBaseModel.DeskId, data => ShowPage((int)EPageId.BanPickPage, null));
        }
    }

    protected override void ExitPage()
    {
        var center = Singleton<CommunityNotificationCenter>.Instance;
        center.RemoveListener(ECmtEventId.OtherSeaterEnterRoom, OnSeatsChanged);
        center.RemoveListener(ECmtEventId.SeaterExitRoom, OnSeatsChanged);
        center.RemoveListener(ECmtEventId.ChangeSeat, OnSeatsChanged);
        center.RemoveListener(ECmtEventId.ChangeCha, OnSeatsChanged);
        center.RemoveListener(ECmtEventId.HandUpOrDown, OnHandUpOrDown);
        center.RemoveListener(ECmtEventId.ChangeDeskOwner, OnChangeDeskOwner);
        center.RemoveListener(ECmtEventId.SortedSeater, OnSortedSeater);
        center.RemoveListener(ECmtEventId.AddRobotPage, OnAddRobotPage);
        center.RemoveListener(ECmtEventId.ChangeTalentPage, OnChangeTalentPage);
        center.RemoveListener(ECmtEventId.ClickChangeCharactorBtn, OnClickChangeCharactorBtn);
        center.RemoveListener(ECmtEventId.DestroyCurRoom, OnDestroyCurRoom);
        center.RemoveListener(ECmtEventId.ChangeMapAndTurn, OnDeskInfoChanged);
        center.RemoveListener(ECmtEventId.ChangeDeskMemo, OnDeskInfoChanged);
        center.RemoveListener(ECmtEventId.ChangeDeskPwd, OnDeskInfoChanged);
        center.EnterFightSceneEvent -= OnEnterFightSceneEvent;
        base.ExitPage();
    }

    void RefreshSeats()
    {
        for (var i = 0; i < _Seaters.Length; i++)
        {
            _Seaters[i].DeskPage = this;
            _Seaters[i].SetData(mCurDesk, mCurDesk.GetSeaterModel(i + 1));
        }
    }

    /// <summary>
    /// E.g. "长安城", "15回合", the memo, and the password (empty for none).
    /// </summary>
    void RefreshDeskInfo()
    {
        var desk = mCurDesk.DeskBaseModel;
        _MapNameText.text = desk.MapInfo.VisibleName;
        _TurnCntText.text = desk.MaxTurnCnt + RichString.回合;
        _MemoText.text = desk.Memo;
        _PwdText.text = desk.Pwd;
    }

    void OnDeskInfoChanged(EventBaseData data)
    {
        RefreshDeskInfo();
    }

    void OnSeatsChanged(EventBaseData data)
    {
        RefreshSeats();
    }

    void OnHandUpOrDown(EventBaseData data)
    {
        var seatId = ((HandUpOrDownEventData)data).SeatId;
        // A seat beyond the page's seats (a watcher) has nothing to show.
        if (seatId >= 1 && seatId <= _Seaters.Length && _Seaters[seatId - 1].GetSeaterModel() != null)
        {
            _Seaters[seatId - 1].RefreshHandupOrHandDown();
        }
    }

    void OnChangeDeskOwner(EventBaseData data)
    {
        foreach (var seater in _Seaters)
        {
            seater.RefreshDeskOwner();
        }
    }

    /// <summary>
    /// Shows each seat's place in the play order, e.g. the first seat id listed shows 1.
    /// </summary>
    void OnSortedSeater(EventBaseData data)
    {
        var sortedList = ((SortedSeaterData)data).SortedList;
        for (var order = 0; order < sortedList.Count; order++)
        {
            var seatId = sortedList[order];
            if (seatId >= 1 && seatId <= _Seaters.Length)
            {
                _Seaters[seatId - 1].OrderPlay(order + 1);
            }
        }
    }

    void OnAddRobotPage(EventBaseData data)
    {
        var eData = (AddRobotPageEventData)data;
        // The menu destroys itself when it closes, so each seat's click opens a new one.
        var page = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<AddRobotPage>(_AddRobotPage.gameObject);
        page.SetData(eData.SeatId, eData.Pos);
    }

    void OnChangeTalentPage(EventBaseData data)
    {
        // Like the robot menu, the talent menu destroys itself when it closes: each click opens a new one.
        var page = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<ChangeTalentPage>(_ChangeTalentPage.gameObject);
        page.SetData((ChangeTalentEventData)data);
    }

    void OnClickChangeCharactorBtn(EventBaseData data)
    {
        ShowPage((int)EPageId.ChaSelectPage, mCurDesk.LobbyPattern());
    }

    /// <summary>
    /// Left, kicked or closed: the room page goes back to the page under it.
    /// </summary>
    void OnDestroyCurRoom(EventBaseData data)
    {
        OnBackPage();
    }

    /// <summary>
    /// All are ready and the fight's data has come: the lobby starts its loading into the fight.
    /// </summary>
    void OnEnterFightSceneEvent()
    {
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.StartLoading, null);
    }

    public void OnHandupBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<LobbySvc>.Instance.ReqHandup();
    }

    public void OnHanddownBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Singleton<LobbySvc>.Instance.ReqHanddown();
    }

    public void OnChangeMapBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab(_MapSelectPage.gameObject);
    }

    public void OnChangeMemoBtnClicked()
    {
        Singleton<LobbySvc>.Instance.ReqChangeDeskMemo(_MemoInputField.text);
    }

    public void OnChangePwdBtnClicked()
    {
        Singleton<LobbySvc>.Instance.ReqChangeDeskPwd();
    }

    public void OnInivteBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        var page = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<InvitePageScript>(_InvitePage.gameObject, false);
        page.SetData(EInviteType.Desk);
    }

    public void OnExitBtnClicked()
    {
        Singleton<LobbySvc>.Instance.ReqExitDesk();
    }

    public override int GetPageId()
    {
        return (int)EPageId.DeskPage;
    }
}
