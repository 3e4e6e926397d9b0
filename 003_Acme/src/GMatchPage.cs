/*
 * Shows the player's own weekly match state and switches the page among the no-match,
 * registration, room and end panels. EnterPage subscribes Refresh to the service's self-match-data
 * event and then calls ReGetData. ReGetData only sends the request and hides the loading overlay,
 * so the panels change only when Refresh runs. Refresh stores the data, redraws the panels and
 * restarts a main countdown that calls ReGetData again when it expires, so the page re-polls at
 * each phase boundary. The room view fetches room data on its own, hands it to GMatchRoom, and can
 * be pointed at another room through SelectGMatchRoomPage. The timeline, rule and rewards pages
 * open from buttons.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using AcmeFramework;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Server.Common.Err;
using Assets.Acme.Client.Entities;

/// <summary>
/// Main match page. Every panel is driven by mSelfMatchData, which only Refresh assigns.
/// </summary>
internal class GMatchPage : CmtPageBaseScript
{
    #region public api

    public override int GetPageId()
    {
        return (int)EPageId.GMatchPage;
    }

    #endregion

    #region csharp event

    /// <summary>
    /// Until the first data arrives only the no-match panel is visible; Refresh then sets each root
    /// from the match status.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        _NoGMatchRoot.gameObject.SetActive(true);
        _RegisterRoot.gameObject.SetActive(false);
        _RoomRoot.gameObject.SetActive(false);
        _EndRoot.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the chat page and head bar while this page is open; ExitPage restores both and removes
    /// the same two handlers.
    /// </summary>
    protected override void EnterPage(UnityEngine.Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        CmtSceneScript.Instance.SetChatPage(false);
        HeadBarIsActive = false;
        // Subscribing before ReGetData ensures that the event raised for this request reaches
        // Refresh.
        Singleton<GMatchSvc>.Instance.Evernt_SelfMatchDataChanged += Refresh;
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;
        ReGetData();
    }

    /// <summary>
    /// The handlers must be removed here because both singletons outlive the page and would keep
    /// calling into it.
    /// </summary>
    protected override void ExitPage()
    {
        Singleton<GMatchSvc>.Instance.Evernt_SelfMatchDataChanged -= Refresh;
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;
        CmtSceneScript.Instance.SetChatPage(true);
        HeadBarIsActive = true;
        base.ExitPage();
    }
    #endregion

    #region control event

    /// <summary>
    /// The loading overlay is hidden whether or not registration succeeded. Only on success is the
    /// self data requested again, which flips the panel from not-registered to registered through
    /// Refresh.
    /// </summary>
    public void OnRegisterBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<GMatchSvc>.Instance.ReqRegister((bool succ) =>
        {
            if (succ)
                ReGetData();
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public void OnTimelineBtnClicked()
    {
        ShowPage((int)EPageId.GMatchTimelinePage);
    }

    public void OnRuleBtnClicked()
    {
        ShowPage((int)EPageId.GMatchRulePage);
    }

    public void OnRewardBtnClicked()
    {
        ShowPage((int)EPageId.GMatchRewardsPage);
    }

    /// <summary>
    /// Relies on Refresh having already set mSelfMatchData; the picker gets this page so that it
    /// can call RefreshRoom with the chosen room.
    /// </summary>
    public void OnAllChampBtnClicked()
    {
        ShowPage((int)EPageId.SelectGMatchRoomPage,
            new SelectGMatchRoomPage.Param()
            {
                RoomIdList = mSelfMatchData.RoomIdList,
                ChampionPage = this,
            });
    }

    /// <summary>
    /// The response is not read here; the callback only removes the loading overlay.
    /// </summary>
    public void OnEnterBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<GMatchSvc>.Instance.ReqEnterMyFightingDesk((SC_GMatch_EnterMyFightingDesk data) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    /// <summary>
    /// Turns the fight-scene event into a StartLoading notification with no payload.
    /// </summary>
    private void OnEnterFightSceneEvent()
    {
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.StartLoading, null);
    }

    #endregion

    #region logic event

    /// <summary>
    /// Sends the request and clears the overlay when it returns; the data itself reaches the page
    /// through the subscribed Refresh.
    /// </summary>
    private void ReGetData()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<GMatchSvc>.Instance.ReqGetSelfMatchData(data =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    /// <summary>
    /// Runs on every self-data change and rebuilds all panels from the new data.
    /// </summary>
    private void Refresh(SC_GMatch_GetSelfMatchData data)
    {
        mSelfMatchData = data;
        // The no-match panel shows only for MachStatus_None; the register and room panels decide
        // their own visibility below.
        _NoGMatchRoot.gameObject.SetActive(mSelfMatchData.GMatchStatus == GMatch_MachStatus.MachStatus_None);

        RefreshRegisterRoot();
        RefreshRoomRoot();

        // MachStatus_None and _End have no later phase to wait for, so no main countdown is started.
        if (mSelfMatchData.GMatchStatus != GMatch_MachStatus.MachStatus_None
            && mSelfMatchData.GMatchStatus != GMatch_MachStatus.MachStatus_End
            )
        {
            // Fires two seconds after the phase end, then calls ReGetData so the next phase is
            // picked up. For example, a phase ending at 20:00:00 triggers the refetch at 20:00:02.
            // Each Init replaces the previous target.
            _MainCountDown.Init(new CountDownScript.Param()
            {
                TargetTime = mSelfMatchData.GetEndTime().AddSeconds(2),
                OnTimeUpCb = ReGetData,
            });
        }
    }

    /// <summary>
    /// The registration panel exists only in the Register phase. Its countdown targets the same end
    /// time as the main countdown, but without the two-second margin.
    /// </summary>
    private void RefreshRegisterRoot()
    {
        var isOpenNow = mSelfMatchData.GMatchStatus == GMatch_MachStatus.MachStatus_Register;
        _RegisterRoot.gameObject.SetActive(isOpenNow);
        if (!isOpenNow)
            return;
        _RegisterLeftTime.Init(new CountDownScript.Param()
        {
            TargetTime = mSelfMatchData.GetEndTime(),
        });
        // Exactly one of the registered and not-registered sub-roots is visible.
        bool isRegistered = mSelfMatchData.IsRegistered;
        _Register_RegisteredRoot.gameObject.SetActive(isRegistered);
        _Register_NotRoot.gameObject.SetActive(!isRegistered);
        // The cost is read from the global config key as an int on every refresh, so a config
        // change shows on the next refresh.
        _RegisterCoast.text = Singleton<GlobalCfgCollection>.Instance.GetInfoByKey("GMatchRegisterNeed").GetVal<int>().ToString();
    }

    /// <summary>
    /// Also disables the room-select button outside the room phases, so the picker can only be
    /// opened while rooms exist.
    /// </summary>
    public void RefreshRoomRoot()
    {
        // Rooms show for every phase after MachStatus_Register up to and including MachStatus_End,
        // so this depends on the enum's declaration order.
        var show = mSelfMatchData.GMatchStatus > GMatch_MachStatus.MachStatus_Register
            && mSelfMatchData.GMatchStatus <= GMatch_MachStatus.MachStatus_End;
        _SelectRoomBtn.interactable = show;
        _RoomRoot.gameObject.SetActive(show);
        if (!show)
            return;
        _Status.text = mSelfMatchData.GetStatusStr();
        // A RoomId of 0 means no own room, and the first listed room is shown instead. For
        // example, RoomId 0 with list [12, 15] shows room 12. This needs a non-empty RoomIdList in
        // that case.
        var roomId = mSelfMatchData.RoomId == 0
            ? mSelfMatchData.RoomIdList[0]
            : mSelfMatchData.RoomId;
        RefreshRoom(roomId);
    }

    /// <summary>
    /// Public because the room picker calls it with another room id. It fetches the room
    /// asynchronously, and the callback reads mSelfMatchData when it runs, so data that arrived in
    /// the meantime is used.
    /// </summary>
    public void RefreshRoom(int roomId)
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<GMatchSvc>.Instance.ReqGetRoomData(roomId, (GMatchRoomEntity roomData) =>
        {
            _GMatchRoom.SetData(roomData);
            // The celebration effect is tried only when the displayed room is the player's own;
            // the player's entry is looked up by their PlayerId.
            if (mSelfMatchData.RoomId == roomId)
                GMatchCelebrate.TryShowEff(mSelfMatchData.Season, roomData.GetPlayer(Singleton<PlayerSvc>.Instance.Player.PlayerId));

            // One countdown to the next battle covers Bet, pre-start and both settle phases.
            var showStartLeft = mSelfMatchData.GMatchStatus == GMatch_MachStatus.MachStatus_Bet
                                || mSelfMatchData.IsPreStart()
                                || mSelfMatchData.GMatchStatus == GMatch_MachStatus.MachStatus_Match_1_Settle
                                || mSelfMatchData.GMatchStatus == GMatch_MachStatus.MachStatus_Match_2_Settle
                                ; 
            _StartLeftRoot.gameObject.SetActive(showStartLeft);
            // The next battle time is computed once and shared by the start countdown and the
            // enter countdown.
            var battleTime = mSelfMatchData.GetNextBattleTime();
            if (showStartLeft)
            {
                _StartLeftTime.Init(new CountDownScript.Param()
                {
                    TargetTime = battleTime,
                });
            }
            // CanEnterNow decides from both the self data and the fetched room.
            var enter = mSelfMatchData.CanEnterNow(roomData);
            _EnterBtn.gameObject.SetActive(enter);
            // The enter countdown runs only before the start; otherwise Reset with an empty string
            // clears its text.
            if (mSelfMatchData.IsPreStart())
            {
                _EnterLeftTime.Init(new CountDownScript.Param()
                {
                    TargetTime = battleTime,
                });
            }
            else
            {
                _EnterLeftTime.Reset(string.Empty);
            }
            // The status text and the end panel are mutually exclusive. When the room has ended,
            // the winner's nickname fills the RichString.本周冠军 format.
            var isEnd = roomData.IsEnd();
            _Status.gameObject.SetActive(!isEnd);
            _EndRoot.gameObject.SetActive(isEnd);
            if (isEnd)
            {
                var winnerName = roomData.GetWinner().PlayerData.NickName;
                _WinnerName.text = string.Format(RichString.本周冠军, winnerName);
            }
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    #endregion

    #region serializefield control

    [SerializeField]
    private Button _AllChampBtn;

    [SerializeField]
    private RectTransform _NoGMatchRoot;

    /// <summary>
    /// Its expiry drives the re-polling loop through ReGetData.
    /// </summary>
    [SerializeField]
    private CountDownScript _MainCountDown;

    [SerializeField]
    private RectTransform _RegisterRoot;
    [SerializeField]
    private RectTransform _Register_NotRoot;
    [SerializeField]
    private RectTransform _Register_RegisteredRoot;
    [SerializeField]
    private Text _RegisterCoast;
    [SerializeField]
    private CountDownScript _RegisterLeftTime;

    [SerializeField]
    private RectTransform _RoomRoot;
    [SerializeField]
    private Button _SelectRoomBtn;
    [SerializeField]
    private Text _Status;
    [SerializeField]
    private GMatchRoom _GMatchRoom;
    [SerializeField]
    private RectTransform _StartLeftRoot;
    [SerializeField]
    private CountDownScript _StartLeftTime;
    [SerializeField]
    private Button _EnterBtn;
    [SerializeField]
    private CountDownScript _EnterLeftTime;
    [SerializeField]
    private RectTransform _EndRoot;
    [SerializeField]
    private Text _WinnerName;

    #endregion

    #region member

    /// <summary>
    /// Latest self-match data, assigned only in Refresh. Button handlers and room callbacks read it
    /// as it stands when they run.
    /// </summary>
    private SC_GMatch_GetSelfMatchData mSelfMatchData;

    #endregion

}

/// <summary>
/// One row in the room picker. It shows the room name and reports its room id to the callback it
/// was given.
/// </summary>
internal class SelectGMatchRoomPage_Item : RectTransformBaseScript
{
    [SerializeField]
    private Text _GroupName;

    [SerializeField]
    private Button _Btn;

    private int mRoomId;
    private Action<int> mCb_Clicked;

    public void SetData(int roomId, Action<int> cb)
    {
        mRoomId = roomId;
        mCb_Clicked = cb;
        _GroupName.text = GMatchRoomEntity.GetRoomName(roomId);
    }

    /// <summary>
    /// Does nothing when SetData never supplied a callback.
    /// </summary>
    public void OnBtnClicked()
    {
        if (mCb_Clicked != null)
            mCb_Clicked(mRoomId);
    }
}

/// <summary>
/// Lists the rooms passed in Param and sends the chosen id back to the match page.
/// </summary>
internal class SelectGMatchRoomPage : CmtPageBaseScript
{
    internal class Param
    {
        public List<int> RoomIdList;
        public GMatchPage ChampionPage;
    }

    public override int GetPageId()
    {
        return (int)EPageId.SelectGMatchRoomPage;
    }

    #region csharp event

    protected override void EnterPage(UnityEngine.Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        // arg must be a Param carrying both the room list and the match page.
        var param = arg as Param;

        mChampionPage = param.ChampionPage;

        // Old rows are destroyed first because the page can be entered again with a different
        // list.
        _Content.DestroyChildren();
        foreach (var item in param.RoomIdList)
        {
            var go = _Content.AddChildFromPrefab<SelectGMatchRoomPage_Item>(_Item.gameObject);
            // The match page is refreshed with the chosen room before the picker closes itself.
            go.SetData(item, (int id) =>
            {
                mChampionPage.RefreshRoom(id);
                OnBackPage();
            });
        }
    }

    protected override void ExitPage()
    {
        base.ExitPage();
    }

    #endregion

    #region serializefield controll

    [SerializeField]
    private SelectGMatchRoomPage_Item _Item;
    [SerializeField]
    private Transform _Content;

    #endregion

    #region member

    private GMatchPage mChampionPage;

    #endregion
}

/// <summary>
/// Vote confirmation box that shows the cost and the gems won on a correct guess.
/// </summary>
internal class GMatchVoteConfirBox : TwoTimesConfirmationBox
{
    [SerializeField]
    private Text _Label;
    [SerializeField]
    private Text _Need;

    public void SetVoteNeed(int need, double rate)
    {
        _Need.text = need.ToString();
        // The reward is need times rate; for example, need 100 and rate 1.5 gives 150.
        _Label.text = string.Format(RichString.猜中获得宝石, need * rate);
    }
}

/// <summary>
/// Room view. It fills one item per player slot, shows the ranking images, and shows vote tallies
/// when the service reports them. It subscribes in Start and unsubscribes in OnDestroy.
/// </summary>
public class GMatchRoom : MonoBehaviour
{
    #region csharp event

    void Start()
    {
        Singleton<GMatchSvc>.Instance.Event_VoteSucc += Instance_Event_VoteSucc;
        Singleton<GMatchSvc>.Instance.Event_GetRoomVotesSucc += Instance_Event_GetRoomVotesSucc;
    }

    private void OnDestroy()
    {
        Singleton<GMatchSvc>.Instance.Event_VoteSucc -= Instance_Event_VoteSucc;
        Singleton<GMatchSvc>.Instance.Event_GetRoomVotesSucc -= Instance_Event_GetRoomVotesSucc;
    }

    /// <summary>
    /// Walks slot numbers 1 through PLAYERNUM_MAX and clears every vote count to 0, so tallies from
    /// a previously shown room never stay visible.
    /// </summary>
    public void SetData(GMatchRoomEntity roomData)
    {
        mRoomData = roomData;
        _RoomName.text = GMatchRoomEntity.GetRoomName(roomData.Data.RoomId);
        for (var i = 1; i <= GMatchRoomEntity.PLAYERNUM_MAX; ++i)
        {
            var player = roomData.GetPlayersByPlayerNum(i);
            var item = GetItem(i);
            item.SetData(player, roomData);
            item.SetBeVotedCnt(0, false);
        }
        RefreshVoteBtns();
        _RankingImgs.SetData(roomData);

        // Tallies are requested only during Bet and only when the player's VIP level has the
        // view-votes privilege.
        if (Singleton<GMatchSvc>.Instance.SelfMatchData.GMatchStatus == GMatch_MachStatus.MachStatus_Bet
            && Singleton<VipSvc>.Instance.GetVipLvInfo().Privilege_是否比赛可查看投票票数
            )
            Singleton<GMatchSvc>.Instance.ReqGetRoomVotes(mRoomData.Data.RoomId);
    }

    /// <summary>
    /// The service event is shared, so tallies for any room other than the one shown are ignored.
    /// An empty list changes nothing.
    /// </summary>
    private void Instance_Event_GetRoomVotesSucc(SC_GMatch_GetRoomVotes protoData)
    {
        if (protoData.RoomId != mRoomData.Data.RoomId)
            return;
        if (protoData.VoteNumDataList.Count == 0)
            return;
        // Sorting by negated count puts the highest first, and OrderBy keeps list order among
        // ties. For counts 3, 7, 7 the first 7 wins, and only that item is highlighted.
        var maxBeVotePlayerId = protoData.VoteNumDataList.OrderBy(x => -x.VoteNum).First().GetPlayerId();
        foreach (var item in protoData.VoteNumDataList)
        {
            var playerId = item.GetPlayerId();
            if (!string.IsNullOrEmpty(playerId))
            {
                GMatchItemScript scrip = GetItem(playerId);
                if (null != scrip)
                {
                    scrip.SetBeVotedCnt(item.VoteNum, playerId == maxBeVotePlayerId);
                }
            }
        }
    }

    #endregion

    #region logic event

    /// <summary>
    /// On the first call, builds a map from each child item's PlayerNum to the item; a later
    /// duplicate PlayerNum overwrites an earlier one. Returns null for an unknown number.
    /// </summary>
    public GMatchItemScript GetItem(int playerNum)
    {
        if (mItemDic == null)
        {
            mItemDic = new Dictionary<int, GMatchItemScript>();
            var list = GetComponentsInChildren<GMatchItemScript>();
            foreach (var item in list)
            {
                mItemDic[item.PlayerNum] = item;
            }
        }
        GMatchItemScript itemScript = null;
        mItemDic.TryGetValue(playerNum, out itemScript);
        return itemScript;
    }

    /// <summary>
    /// Returns null before the map exists. SetData builds the map before it requests tallies, so
    /// this lookup normally finds it. The search is a linear scan that skips items without a
    /// PlayerId.
    /// </summary>
    private GMatchItemScript GetItem(string playerId)
    {
        if (mItemDic == null)
            return null;
        foreach (var item in mItemDic)
        {
            if (!string.IsNullOrEmpty(item.Value.PlayerId) && item.Value.PlayerId == playerId)
                return item.Value;
        }
        return null;
    }

    private void RefreshVoteBtns()
    {
    }

    private void Instance_Event_VoteSucc(string obj)
    {
        RefreshVoteBtns();
    }

    #endregion

    #region serialize field cotrol

    [SerializeField]
    private Text _RoomName;

    [SerializeField]
    private GMatchRankingImgGroup _RankingImgs;

    #endregion

    #region member

    private Dictionary<int, GMatchItemScript> mItemDic;
    private GMatchRoomEntity mRoomData;

    #endregion
}

/// <summary>
/// Shows a ranking image for each final-desk player once the room has ended, and nothing before
/// that.
/// </summary>
public class GMatchRankingImgGroup : MonoBehaviour
{
    #region logic event

    public void SetData(GMatchRoomEntity roomData)
    {
        foreach (var item in _RankingImgs)
        {
            item.gameObject.SetActive(false);
        }
        // Every image is hidden first, so a room that has not ended shows none.
        if (!roomData.IsEnd())
        {
            return;
        }
        var q7s = roomData.GetPlayersByDeskNumber(GMatchRoomEntity.DESK_NUM_FINAL).ToList();
        for (var i = 0; i < q7s.Count; ++i)
        {
            var player = q7s[i];
            // Stops at the first missing player or the first ranking of zero or less, so later
            // players in the list are not shown.
            if (player == null || player.DeskRanking_3 <= 0)
            {
                break;
            }
            // DeskRanking_3 is 1-based; for example, ranking 1 uses _RankingImgs[0]. Moving the
            // image to the last sibling draws it above the others.
            var img = _RankingImgs[player.DeskRanking_3 - 1];
            img.transform.SetAsLastSibling();
            img.gameObject.SetActive(true);
        }
    }

    #endregion

    #region serialize field cotrol

    [SerializeField]
    private Image[] _RankingImgs;

    #endregion
}

/// <summary>
/// Shows the week's schedule, derived from the value GetMonday returns for the current time.
/// </summary>
internal class GMatchTimeLinePage : CmtPageBaseScript
{
    #region public api

    public override int GetPageId()
    {
        return (int)EPageId.GMatchTimelinePage;
    }

    #endregion

    #region csharp event

    protected override void EnterPage(UnityEngine.Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // Each line is an offset from this base. Vote is at +2 days; _Time_16, _Time_8 and _Time_1
        // are at +3, +4 and +5 days plus 19.5 hours. For example, a base of Monday 00:00 gives
        // Thursday 19:30 for _Time_16.
        var zero = Singleton<HelpSvc>.Instance.GetMonday(Singleton<TimeSvc>.Instance.Now());
        _Time_Register.text = zero.ToString("yyyy-MM-dd    HH:mm");
        _Time_Vote.text = zero.AddDays(2).ToString("yyyy-MM-dd    HH:mm");
        _Time_16.text = zero.AddDays(3).AddHours(19.5).ToString("yyyy-MM-dd    HH:mm");
        _Time_8.text = zero.AddDays(4).AddHours(19.5).ToString("yyyy-MM-dd    HH:mm");
        _Time_1.text = zero.AddDays(5).AddHours(19.5).ToString("yyyy-MM-dd    HH:mm");
    }

    #endregion

    #region serializefield controll

    [SerializeField]
    private Text _Desc;

    [SerializeField]
    private Text _Time_Register;

    [SerializeField]
    private Text _Time_Vote;

    [SerializeField]
    private Text _Time_16;

    [SerializeField]
    private Text _Time_8;

    [SerializeField]
    private Text _Time_1;

    #endregion
}

/// <summary>
/// Rule page; entering it only runs the base behaviour and writes no text into _Desc.
/// </summary>
internal class GMatchRulePage : CmtPageBaseScript
{
    #region public api

    public override int GetPageId()
    {
        return (int)EPageId.GMatchRulePage;
    }


    #endregion

    #region csharp event

    protected override void EnterPage(UnityEngine.Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
    }

    #endregion

    #region serializefield controll

    [SerializeField]
    private Text _Desc;

    #endregion
}

/// <summary>
/// Builds one reward cell per entry in the top-N award config, rebuilding the list each time the
/// page is entered.
/// </summary>
internal class GMatchRewardsPage : CmtPageBaseScript
{
    #region public api

    public override int GetPageId()
    {
        return (int)EPageId.GMatchRewardsPage;
    }


    #endregion

    #region csharp event

    protected override void EnterPage(UnityEngine.Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        _Content.DestroyChildren();
        var cfgsInfoMap = Singleton<GMatchTopNAwardsCfgCollection>.Instance.GetCfgMap();
        foreach (var info in cfgsInfoMap.Values)
        {
            var go = _Content.AddChildFromPrefab<GMatchRewardsCell>(_Item.gameObject);
            go.SetData(info);
        }
    }

    #endregion

    #region serializefield controll

    [SerializeField]
    private GMatchRewardsCell _Item;
    [SerializeField]
    private Transform _Content;

    #endregion
}

/// <summary>
/// One reward tier. The config Id selects the ranking image, and the season picks which cycle's
/// award list to show.
/// </summary>
internal class GMatchRewardsCell : MonoBehaviour
{
    #region logic event

    public void SetData(GMatchTopNAwardsInfo info)
    {
        var topN = info.Id;
        _Img.sprite = Singleton<HelpSvc>.Instance.GetRankingImg(topN);
        _Text.text = info.Name;

        _Content.DestroyChildren();
        var seasonCyc = Singleton<GMatchSvc>.Instance.SelfMatchData.Season;
        // Seasons cycle through the award lists. For example, Season 5 with 3 lists gives 4 % 3 =
        // 1, the second list. Season 0 gives -1 % 3 = -1 in C#, which is clamped to 0. CycleAwards
        // must hold at least one list.
        var cycIndex =  Math.Max((seasonCyc - 1) % info.CycleAwards.Count, 0);
        var seasonAwards = info.CycleAwards[cycIndex];
        foreach (var item in seasonAwards)
        {
            var itemScript = Singleton<HelpSvc>.Instance.AddItem(_Content);
            itemScript.SetData(item.Tid, item.Cnt);
            itemScript.HideName();
        }
    }

    #endregion

    #region serializefield controll

    [SerializeField]
    private Image _Img;

    [SerializeField]
    private Text _Text;

    [SerializeField]
    private Transform _Content;

    #endregion
}
