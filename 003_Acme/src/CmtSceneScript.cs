/*
 * Runs the scene behind CmtSceneScript. Awake subscribes to socket-status, lobby-invite and
 * notification-center events, and OnDestroy removes the same set. Start builds the first page
 * stack from the player's status. When the player is not seated, fighting or in the JJ lobby,
 * Start locks touch on the dash page and runs a queue of start-up popups. Each popup step
 * dispatches CmtDashPopPage when it has nothing to show, and that event makes OnPopPageFinishEvent
 * dequeue the next step. Desk entry, group entry and invites rebuild the PageContainer stack, and
 * one reconnect page is created lazily when needed.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using SocketSvc = Acme.Client.Net.SocketSvc;
using Acme.Client.Entities;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using System.Collections;
using System;
using Acme.Configs.Rich;
using AcmeFramework;


partial class CmtSceneScript : SceneBaseScript
{
    public static CmtSceneScript Instance
    {
        // The cast yields null when the current scene is some other SceneBaseScript, so callers
        // outside this scene get null.
        get { return SceneBaseScript.S_CurScene as CmtSceneScript; }
    }

    public CmtHeadBarScript HeadBar
    {
        get { return _HeadBar; }
    }

    public RectTransform TopPageRoot
    {
        get { return _TopPageRoot; }
    }

    protected override void Awake()
    {
        base.Awake();
        // Every subscription here has a matching removal in OnDestroy; the two lists must be kept
        // in step.
        NetSvc.SocketSvcInstance.SocketStatusChangedEvent += OnSocketStatusChanged;
        Singleton<LobbySvc>.Instance.PlayerInviteYouToRoomEvent += OnPlayerInviteYouToRoom;
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.SelfEnterDesk, OnSelfEnterDeskEvent);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.SelfCreateDesk, OnSelfCreateDesk);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.CmtDashPopPage, OnPopPageFinishEvent);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.StartLoading, OnStartLoadingEvent);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.BeInviteGroup, OnBeInviteGroupEvent);
        Singleton<CommunityNotificationCenter>.Instance.AddListener(ECmtEventId.SelfEnterGroup, OnSelfEnterGroup);
    }

    protected override void Start()
    {
        base.Start();

        // The flag makes this analytics action fire once per attempt; it is cleared straight after
        // reporting.
        if (Singleton<TmpSvc>.Instance.Flag_尝试进入游戏)
        {
            U8SDKInterface.Instance.Ana_UserDefAction("进入游戏", null);
            Singleton<TmpSvc>.Instance.Flag_尝试进入游戏 = false;
        }

        //打点
        string jsonStr = Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.AnaEvent_引导结束, "");
        // The remote key is empty until the event has been reported. It is written as "PASS" only
        // once guide carbon 3 reports Passed, so later scene starts skip the check.
        if (string.IsNullOrEmpty(jsonStr))
        {
            CarbonEntity carbon = Singleton<CarbonSvc>.Instance.CarbonPool.GetCarbon(CarbonSvc.GUIDE_CARBON_ID_3);
            if (carbon != null && carbon.Status == Carbon_CarbonStatus.CarbonStatus_Passed)
            {
                U8SDKInterface.Instance.Ana_UserDefAction("引导结束", null);
                Singleton<RemoteStorageSvc>.Instance.SaveRemoteJObj(RemoteStorageSvc.AnaEvent_引导结束, "PASS");
            }
        }

        Singleton<HelpSvc>.Instance.ResetTimeScale_Normal();

        AudioManager.Instance.PlayMusic("OutFight_bgm");


        // Clearing the root first ensures only one chat page exists, even if the root already held
        // children.
        _ChatRoot.DestroyChildren();
        mChatPage = _ChatRoot.AddChildFromPrefab<ChatPage>(_ChatPage.gameObject);

        var status = Singleton<PlayerSvc>.Instance.Player.PlayerStatus;
        if (status == PlayerStatus.Seated || status == PlayerStatus.Fighting)
        {
            // DashPage is pushed as an id under the desk page, so backing out of the desk lands on
            // the dash. EnterDesk returns without showing a page when there is no desk model or
            // the pattern is SoloStory or TianJiTa.
            PageContainer.PushPageId((int)EPageId.DashPage);
            EnterDesk();
        }
        else if (status == PlayerStatus.InJJLobby)
        {
            PageContainer.PushPageId((int)EPageId.DashPage);
            // ReplacePage shows the tournament hall on top of the DashPage id pushed just above.
            PageContainer.ReplacePage((int)EPageId.HallTournament, null);
        }
        else
        {
            PageContainer.ReplacePage((int)EPageId.DashPage, null);
            // Touch stays disabled until PopFinish, the last queued popup step, re-enables it.
            PageContainer.GetActivePage((int)EPageId.DashPage).DisableTouch();
            InitStartPopPage();
            // A direct call with null data starts the popup chain by dequeuing its first step.
            OnPopPageFinishEvent(null);
        }
    }

    protected override void OnDestroy()
    {
        if (mChatPage != null)
        {
            // The chat page is destroyed explicitly here, before the listeners are removed.
            GameObject.Destroy(mChatPage.gameObject);
        }
        NetSvc.SocketSvcInstance.SocketStatusChangedEvent -= OnSocketStatusChanged;
        Singleton<LobbySvc>.Instance.PlayerInviteYouToRoomEvent -= OnPlayerInviteYouToRoom;
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.SelfEnterDesk, OnSelfEnterDeskEvent);
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.SelfCreateDesk, OnSelfCreateDesk);
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.CmtDashPopPage, OnPopPageFinishEvent);
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.StartLoading, OnStartLoadingEvent);
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.BeInviteGroup, OnBeInviteGroupEvent);
        Singleton<CommunityNotificationCenter>.Instance.RemoveListener(ECmtEventId.SelfEnterGroup, OnSelfEnterGroup);
        // base.OnDestroy runs last, after this scene has released its own subscriptions.
        base.OnDestroy();
    }

    public virtual void OnApplicationPause(bool isPause)
    {
        Pause(isPause);
    }
}

partial class CmtSceneScript
{
    [SerializeField]
    RectTransform _TopPageRoot;
    [SerializeField]
    CmtHeadBarScript _HeadBar;
    [SerializeField]
    internal BuyGoodsPageScropt _BuyGoodsPage;
    [SerializeField]
    CmtGuideMgr _CmtGuide;
    [SerializeField]
    ReconnectionPage _ReconnectionPagePrefab;

    [SerializeField]
    RectTransform _ChatRoot;
    [SerializeField]
    ChatPage _ChatPage;
    ChatPage mChatPage;

    /// <summary>
    /// Cleared while an invite page is open and set again by that page's callback, so at most one
    /// invite prompt shows at a time.
    /// </summary>
    bool mCanBeInvite = true;
    /// <summary>
    /// Holds the start-up popup steps in order; InitStartPopPage fills it and OnPopPageFinishEvent
    /// drains it one step per event.
    /// </summary>
    Queue<Action> _PopPageQueue = new Queue<Action>();
    /// <summary>
    /// Created on first need by GetOrCreateReconnectPage. Unity's == treats a destroyed object as
    /// null, so a destroyed page is made again.
    /// </summary>
    ReconnectionPage _ReconnectPageGo = null;
    public bool HeadBarIsActive
    {
        get
        {
            RectTransform rt = _HeadBar.transform as RectTransform;
            // Reports active only when y is exactly 0, the value the setter writes for shown.
            return rt.anchoredPosition.y == 0;
        }
        set
        {
            RectTransform rt = _HeadBar.transform as RectTransform;
            var rtPos = rt.anchoredPosition;
            if (value)
                rtPos.y = 0;
            else
                rtPos.y = 200; //0-200

            rt.anchoredPosition = rtPos;
        }
    }

    public void SetChatPage(bool show)
    {
        if (mChatPage == null)
            return;

        var rt = mChatPage.GetComponent<RectTransform>();
        // Hides the page by moving it to y 99999; the GameObject stays active, so its state is
        // kept.
        rt.anchoredPosition = show ? Vector2.zero : new Vector2(0, 99999);
    }

    public void ShowReceiveItem(List<TidCnt> tidCntList)
    {
        // Copies each entry into a TC so both overloads share one display path.
        var tcList = tidCntList.Select(tidCnt => new TC { Tid = tidCnt.Tid, Cnt = tidCnt.Cnt }).ToList();
        ShowReceiveItem(tcList);
    }

    /// <summary>
    /// Shows the receive page only if at least one entry is not an auto-opening box, and then
    /// passes the whole list. For example, [auto-open box] shows nothing, while [auto-open box,
    /// coin] shows both entries. An empty list returns without showing anything.
    /// </summary>
    public void ShowReceiveItem(List<TC> tcList)
    {
        int boxCnt = 0;
        foreach (var tc in tcList)
        {
            if (ItemInfo.GetItemTypeFromTid(tc.Tid) == ItemType.Box &&
                Singleton<ItemCfgCollection>.Instance.GetItemInfo<BoxItemInfo>(tc.Tid).ClientAutoOpen) continue;
            
            boxCnt++;
            // The break stops at the first displayable entry, so boxCnt ends as 0 or 1 and works
            // as a flag.
            break;
        }

        if (boxCnt == 0) return;

        var pfGo = Resources.Load<GameObject>("Prefabs/CmtScene/ReceiveItem/ReceiveItemPage");
        var receiveItemPage = TopPageRoot.AddChildFromPrefab<ReceiveItemPage>(pfGo);
        receiveItemPage.SetData(tcList);
    }

    public void TryDestroyPagesInTopRoot()
    {
        // Walks from the last child down, so a child that detaches during DirectedDestroy does not
        // shift the indices still to be visited.
        for (int i = _TopPageRoot.childCount - 1; i >= 0; i--)
        {
            Transform childTrans = _TopPageRoot.GetChild(i);
            // Only children that implement IDirectedDestroyAble are removed; other children stay
            // under the root.
            IDirectedDestroyAble idda = childTrans.GetComponent<IDirectedDestroyAble>();
            if (idda != null)
            {
                idda.DirectedDestroy();
            }
        }
    }

    public void ExitAllPages()
    {
        // Overlay pages under the top root go first, then the container's own page stack.
        TryDestroyPagesInTopRoot();
        PageContainer.ClearAllPages();
    }

    public void ExitToDashPage()
    {
        ExitAllPages();
        PageContainer.ShowPage((int)EPageId.DashPage, null);
    }

    /// <summary>
    /// Backs out one page at a time until the wanted page or DashPage is current. DashPage always
    /// stops the loop, even when untilPageId is not on the stack.
    /// </summary>
    public void BackPageUntil(EPageId untilPageId)
    {
        while (true)
        {
            if (PageContainer.GetCurPageId() == (int) EPageId.DashPage)
                return;

            if (PageContainer.GetCurPageId() == (int) untilPageId)
                return;

            PageContainer.BackPage();
        }
    }

    public void ResetPageIdStack(List<EPageId> pageIds)
    {
        // The rebuilt stack always has exactly one DashPage at the bottom; any DashPage entries in
        // pageIds are skipped.
        PageContainer.PopAllPageId();
        PageContainer.PushPageId((int)EPageId.DashPage);
        foreach (var pageId in pageIds)
        {
            if (pageId == EPageId.DashPage) continue;
            PageContainer.PushPageId((int)pageId);
        }
    }

    #region 开局弹出一系列Page

    public void InitStartPopPage()
    {
        // Clearing first keeps a second call from queuing the steps twice. Steps run in this
        // order: server notice, time-limited checkin, new-player checkin, daily checkin, prompt,
        // finish.
        _PopPageQueue.Clear();
        _PopPageQueue.Enqueue(ShowServerNotice);
        _PopPageQueue.Enqueue(ShowCheckinPage_NianShou);
        _PopPageQueue.Enqueue(ShowCheckinPage_NewPlayer);
        _PopPageQueue.Enqueue(ShowCheckinPage_Dialy);
        _PopPageQueue.Enqueue(ShowPromptPage);
        _PopPageQueue.Enqueue(PopFinish);
    }

    void OnPopPageFinishEvent(EventBaseData data)
    {
        // An event on an empty queue does nothing, so the dispatch PopFinish makes after the last
        // step is harmless.
        if (_PopPageQueue.Count > 0)
        {
            Action action = _PopPageQueue.Dequeue();
            action?.Invoke();
        }
    }

    void ShowServerNotice()
    {
        Debug.Log("CmtScene PopPage ShowServerNotice");
        // The AppEnv flag limits the notice request to once per app run; later scene starts pass
        // straight on to the next step.
        if (AppEnv.Instance.IsShowedServerNotice)
        {
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
            return;
        }
        AppEnv.Instance.IsShowedServerNotice = true;

        //弹出处理
        StartCoroutine(Singleton<NoticeSvc>.Instance.ReqServerNotice((text, timeStamp) =>
        {
            // A timestamp of -1 or empty text means there is no notice to show, so the chain moves
            // on.
            if (timeStamp == -1 || string.IsNullOrEmpty(text))
            {
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
                return;
            }
            var strTimeStamp = Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.LastServerNoticeTimestamp, "");
            var strReadTimestamp = Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.LastReadServerNoticeTimestamp, "");
            long readTimestamp = 0;
            if (!string.IsNullOrEmpty(strReadTimestamp))
            {
                // long.Parse throws if the stored read time is not a number.
                readTimestamp = long.Parse(strReadTimestamp);
            }
            // The notice is skipped only when three things hold: it is the same notice already
            // stored, it was read today, and the LocalSvc pop flag is false. In every other case
            // the flag is set to true and the page is shown.
            if (strTimeStamp == timeStamp.ToString() && Singleton<HelpSvc>.Instance.IsToday(readTimestamp) && !Singleton<LocalSvc>.Instance.GetIsPopServerNotice())
            {
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
                return;
            }
            else
            {
                //不是今天就重置每日一次弹出属性
                Singleton<LocalSvc>.Instance.SetIsPopServerNotice(true);
            }

            var pfGo = Resources.Load<GameObject>("Prefabs/CmtScene/SettingPage/ServerNoticePage");
            var page = TopPageRoot.AddChildFromPrefab<ServerNoticePage>(pfGo);
            // The page's close callback dispatches the event that advances the popup queue.
            page.SetData(Singleton<NoticeSvc>.Instance.mJsonContent, () =>
            {
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
            });

            // The notice timestamp is saved so the next entry can compare it against the one the
            // server returns.
            Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(RemoteStorageSvc.LastServerNoticeTimestamp, timeStamp.ToString());
            // The read time is stored as the game's (server) time ticks, which IsToday compares with
            // on later entries.
            Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(RemoteStorageSvc.LastReadServerNoticeTimestamp, Singleton<TimeSvc>.Instance.Now().Ticks.ToString());
        }));

    }

    void ShowCheckinPage_Dialy()
    {
        Debug.Log("CmtScene PopPage ShowDialyCheckinPage");
        // When the player has already checked in today, it dispatches at once so the queue moves
        // on. Otherwise the page is shown under TopPageRoot.
        if(!Singleton<ActivitySvc>.Instance.IsCheckinToday_Dialy())
        {
            PageContainer.ShowPage((int)EPageId.DailyCheckinPage, null, TopPageRoot, false);
        }
        else
        {
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
        }
    }

    void ShowCheckinPage_NewPlayer()
    {
        Debug.Log("CmtScene PopPage ShowNewPlayerCheckinPage");
        if (!Singleton<ActivitySvc>.Instance.IsChecinToday_NewPlayer())
        {
            PageContainer.ShowPage((int)EPageId.NewPlayerCheckinPage, null, TopPageRoot, false);
        }
        else
        {
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
        }
    }

    void ShowCheckinPage_NianShou()
    {
        // The page id for the time-limited checkin comes from ActivitySvc rather than a fixed
        // EPageId.
        if(Singleton<ActivitySvc>.Instance.CanCheckin_TimeLimit())
        {
            PageContainer.ShowPage((int)Singleton<ActivitySvc>.Instance.GetTimeLimit_CheckinPageId(), null, TopPageRoot, false);
        }
        else
        {
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
        }
    }

    void ShowQuestNoticePage()
    {
        string strTimeStamp = Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.LastQuestNoticeTiemstamp, "");
        long timeStamp = 0;
        if (!string.IsNullOrEmpty(strTimeStamp))
        {
            timeStamp = long.Parse(strTimeStamp);
        }
        if (Singleton<HelpSvc>.Instance.IsToday(timeStamp))
        {
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
            return;
        }

        var pfGo = Resources.Load<GameObject>("Prefabs/CmtScene/QuestPage/QuestNoticePage");
        var page = TopPageRoot.AddChildFromPrefab<QuestNoticePageScript>(pfGo);
        page.SetData(1);
        Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(RemoteStorageSvc.LastQuestNoticeTiemstamp, Singleton<TimeSvc>.Instance.Now().Ticks.ToString());
    }

    void ShowPromptPage()
    {
        Debug.Log("CmtScene PopPage ShowPromptPage");
        // Dispatching before the checks advances the queue whether or not a prompt page is shown
        // below.
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
        var resultInfo = Singleton<FightSvc>.Instance.GameResultInfo;
        if (resultInfo == null) return;

        // Each lose prompt shows at most once per account: after showing, the remote key is set to
        // "1", and a non-empty key blocks it next time. One key covers SoloStory losses and
        // another covers all other patterns.
        if (resultInfo.IsSelfLose() && resultInfo.Pattern == Lobby_LobbyPattern.SoloStory &&
            string.IsNullOrEmpty(Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.Prompt_WhenLoseStory, "")))
        {
            // For SoloStory results, OutToken is parsed as the carbon id. A non-numeric token
            // will throw here.
            var carbonId = int.Parse(resultInfo.OutToken);
            // The carbon id found here picks the config row whose session marks practice levels.
            var info = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(carbonId);
            //练习关卡不弹提示
            if (info.CarbonSession == CarbonSvc.PRACTICE_SESSION_ID)
                return;

            PageContainer.ShowPage((int)EPageId.PromptPage, null, TopPageRoot, false);
            Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(RemoteStorageSvc.Prompt_WhenLoseStory, "1");
        }
        else if (resultInfo.IsSelfLose() && resultInfo.Pattern != Lobby_LobbyPattern.SoloStory &&
            string.IsNullOrEmpty(Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.Prompt_WhenLoseGame, "")))
        {            
            PageContainer.ShowPage((int)EPageId.PromptPage, null, TopPageRoot, false);
            Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(RemoteStorageSvc.Prompt_WhenLoseGame, "1");
        }
    }

    void PopFinish()
    {
        Debug.Log("CmtScene PopPage PopFinish");
        // Re-enables the dash page touch that Start disabled before the popup chain began.
        PageContainer.GetActivePage((int)EPageId.DashPage).EnabelTouch();

        var type = Singleton<RemoteStorageSvc>.Instance.GetRemoteData(RemoteStorageSvc.GridType, "0");
        // The grid type defaults to "0" when unset; int.Parse throws on a non-numeric stored
        // value. Only type 3 skips the guide check.
        int gridType = int.Parse(type);
        if (gridType == 3)
        {
            //3类型 抽卡选卡不弹引导
        }
        else
        {
            _CmtGuide.GuideCheck();
        }

        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
    }

    #endregion

    void Pause(bool isPause)
    {
        // Acts only on resume. While connected, it tries to reconnect only when the current page
        // is a fight, watch or desk page. When disconnected, it just shows the reconnect page.
        if (isPause == false)
        {
            if (NetSvc.SocketSvcInstance.IsConnected)
            {
                //战斗界面、观战界面、跳转省流量模式界面，判断是否需要重连
                if (PageContainer.GetCurPageId() == (int) EPageId.DeskPage
                    || PageContainer.GetCurPageId() == (int) EPageId.CarbonSelfFight
                    || PageContainer.GetCurPageId() == (int) EPageId.MoWangDeskPage
                    || PageContainer.GetCurPageId() == (int) EPageId.Watching
                    || PageContainer.GetCurPageId() == (int) EPageId.FightingPlayingPage)
                {
                    var reconnectionPage = GetOrCreateReconnectPage();
                    reconnectionPage.TryToConnect();
                }
            }
            else
            {
                //断开时弹出断开页
                GetOrCreateReconnectPage();
            }
        }
    }

    void OnStartLoadingEvent(EventBaseData data)
    {
        // Leaves this scene for ReconnectScene.
        GetCurScene<SceneBaseScript>().LoadScene("ReconnectScene");
    }

    void OnSocketStatusChanged(SocketSvc socketSvc, string alias)
    {
        // Only the "closed" alias brings up the reconnect page; other status changes are ignored.
        if (alias == "closed")
        {
            GetOrCreateReconnectPage();
        }
    }

    ReconnectionPage GetOrCreateReconnectPage()
    {
        if (_ReconnectPageGo == null)
        {
            _ReconnectPageGo = Instantiate(_ReconnectionPagePrefab);
            // The page is parented to the scene object with worldPositionStays false, so it keeps
            // its prefab layout.
            _ReconnectPageGo.transform.SetParent(gameObject.transform, false);
        }
        return _ReconnectPageGo;
    }

    void OnSelfEnterDeskEvent(EventBaseData data)
    {
        EnterDesk();
    }

    void OnSelfCreateDesk(EventBaseData data)
    {
        EnterDesk();
    }

    void EnterDesk()
    {
        // Nothing happens without a current desk model, or for SoloStory and TianJiTa patterns.
        var deskModel = Singleton<LobbySvc>.Instance.CurDeskModel;
        if (deskModel == null) return;

        var lobbyPattern = Singleton<LobbySvc>.Instance.Pattern;
        if (lobbyPattern == Lobby_LobbyPattern.SoloStory || lobbyPattern == Lobby_LobbyPattern.TianJiTa)
            return;

        // Every path below first clears all pages and pushes DashPage, then pushes the pattern's
        // lobby page id and shows its desk. For example, Group gives the stack Dash, CreateOrJoin,
        // with TeamDeskPage shown. Any pattern not listed ends with only DashPage pushed and no
        // page shown.
        ExitAllPages();
        PageContainer.PushPageId((int)EPageId.DashPage);

        if (lobbyPattern == Lobby_LobbyPattern.Freedom ||
            lobbyPattern == Lobby_LobbyPattern.Group ||
            lobbyPattern == Lobby_LobbyPattern.JiDou)
        {
            PageContainer.PushPageId((int)EPageId.CreateOrJoinPage);
            PageContainer.ReplacePage((int)(lobbyPattern == Lobby_LobbyPattern.Group ? EPageId.TeamDeskPage : EPageId.DeskPage), null);
        }
        else if (lobbyPattern == Lobby_LobbyPattern.XiuXian)
        {
            PageContainer.ReplacePage((int)EPageId.DeskPage, null);
        }
        else if (lobbyPattern == Lobby_LobbyPattern.Arena)
        {
            PageContainer.PushPageId((int)EPageId.CreateOrJoinPage);
            PageContainer.ReplacePage((int)EPageId.CarbonSelfFight, null);
        }
        else if (lobbyPattern == Lobby_LobbyPattern.NianShou)
        {
            // NianShou uses the lobby page id supplied by WorldBossSvc in place of
            // CreateOrJoinPage.
            PageContainer.PushPageId((int) Singleton<WorldBossSvc>.Instance.GetPageId());
            PageContainer.ReplacePage((int)EPageId.MoWangDeskPage, null);
        }
        else if (lobbyPattern == Lobby_LobbyPattern.MoWang)
        {
            PageContainer.PushPageId((int)EPageId.CreateOrJoinPage);
            PageContainer.ReplacePage((int)EPageId.MoWangDeskPage, null);
        }
    }

    void OnPlayerInviteYouToRoom(SC_Lobby_RcvInvition data)
    {
        if (!mCanBeInvite)
            return;

        // Invites are dropped, not queued, while the guide runs or another invite page is open.
        if (_CmtGuide.IsGuiding())
            return;

        mCanBeInvite = false;
        // Cb restores mCanBeInvite, so the invite page must call it for later invites to appear.
        PageContainer.ShowPage((int)EPageId.BeInvitePage, new BeInvitePageScript.Param
        {
            Data = data,
            Cb = () =>
            {
                mCanBeInvite = true;
            }
        }, TopPageRoot);
    }

    void OnBeInviteGroupEvent(EventBaseData data)
    {
        if (!mCanBeInvite)
            return;

        if (_CmtGuide.IsGuiding())
            return;

        mCanBeInvite = false;
        PageContainer.ShowPage((int)EPageId.BeInviteGroupPage, new BeInviteGroupPageScript.Param
        {
            FromFriendId = (data as BeInviteGroupData).FriendId,
            Cb = () =>
            {
                mCanBeInvite = true;
            }
        }, TopPageRoot);
    }

    void OnSelfEnterGroup(EventBaseData data)
    {
        // Rebuilds the stack as Dash, then CreateOrJoin, with GroupPage shown on top.
        ExitAllPages();
        PageContainer.PushPageId((int)EPageId.DashPage);
        PageContainer.PushPageId((int)EPageId.CreateOrJoinPage);
        PageContainer.ReplacePage((int)EPageId.GroupPage, null);
    }
}
