/*
 * Runs the fight scene's 2D UI: static HUD pages, pages opened on demand, reconnection handling
 * and the chain of pages shown after a fight ends. Awake subscribes to fight, community and socket
 * events, and OnDestroy removes them. Start sets the shared time scale from the lobby pattern,
 * hides the static pages and opens the entry page. Show loads each page type once from Resources,
 * caches it in _pageDic and reuses it after that. At fight end, one Init*Queue method fills
 * _PageQueue, and each FightOverPopPage call runs steps until one shows something or the fight is
 * left.
 */
using Acme.Client.FightModel;
using Acme.Client.Net;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

class FightPageMgr : AcmeFramework.SceneBaseScript
{
	[SerializeField]
	public GameObject _BottomPageContent;

	[SerializeField]
	public GameObject _TopPageContent;

	[SerializeField]
	private GameObject _GameHostingPage;

	[SerializeField]
	public HeadPage _HeadPage;

	[SerializeField]
	private MainMenuPage _MainMenuPage;

	[SerializeField]
	private TimeLinePage _TimeLineCtrl;

	[SerializeField]
	private BubbleChatPage _BubbleChatPage;

	[SerializeField]
	private FightRecordPage _FightRecordPage;

	[SerializeField]
	public ChatWindow_Fight _FightChatWindow;

	[SerializeField]
	private MiscMenuPage _MiscMenuPage;

	[SerializeField]
	private ExitFightPage _ExitFightPage;

	[SerializeField]
	private MainNotActiveMenuPage _MainNotActiveMenuPage;

	[SerializeField]
	private Transform _3DUITransform;

	/// <summary>
	/// Keyed by the resource path that PageTypeToPath returns, so each page type has at most one
	/// instance. Entries stay after Exit, so a hidden page is reused on the next Show.
	/// </summary>
	private Dictionary<string, GameObject> _pageDic = new Dictionary<string, GameObject>();

	[SerializeField]
	private Texture2D BlackScreen;

	[SerializeField]
	private ReconnectionPage _ReconnectionPagePrefab;

	/// <summary>
	/// Created lazily by GetOrCreateReconnectPage, so repeated closures or resumes share one page.
	/// </summary>
	private ReconnectionPage _ReconnectPageGo;

	[SerializeField]
	private FightNewGuide _FightNewGuide;


	/// <summary>
	/// Set when the application pauses and read on resume to measure how long it was in the
	/// background.
	/// </summary>
	private DateTime _pauseTime;

	/// <summary>
	/// Threshold in whole seconds. For example, a 25 s pause while still connected gives 25 &gt; 20
	/// and triggers an automatic reconnect, while exactly 20 s does not.
	/// </summary>
	private readonly int HOME_DURATION = 20;

	/// <summary>
	/// End-of-fight steps in display order. Each returns true when it showed a page or left the
	/// fight, and false when it had nothing to show.
	/// </summary>
	private Queue<Func<bool>> _PageQueue = new Queue<Func<bool>>();

	public enum EPageContent : int
	{
		Bottom,
		Top,
	}

	/// <summary>
	/// Null whenever the current scene is not a FightPageMgr, so callers outside the fight scene
	/// get null.
	/// </summary>
	public static FightPageMgr Instance
	{
		get
		{
			return S_CurScene as FightPageMgr;
		}
	}

	#region 生命周期
	/// <summary>
	/// Listeners are attached here, before Start, so events raised while the scene is still
	/// initialising already reach this page manager.
	/// </summary>
	protected override void Awake()
	{
		base.Awake();
		Register();
	}

	/// <summary>
	/// Handlers come off before the pages are forgotten. PageClear only drops the dictionary
	/// references; it does not destroy the page objects.
	/// </summary>
	protected override void OnDestroy()
	{
		UnRegister();
		PageClear();

		base.OnDestroy();
	}

	protected override void Start()
	{
		base.Start ();
		if(LobbySvc.Instance.Pattern == Lobby_LobbyPattern.SoloStory)
		{
			AppEnv.Instance.TimeScale = HelpSvc.TimeScale_Fight_Solo_Base;
		}
		else
		{			
			// Non-SoloStory matches run the shared time scale faster. SoloStory resets it to normal
			// speed.
			AppEnv.Instance.TimeScale = HelpSvc.TimeScale_Fight_MultiPlayer_Base;
		}

		Init();

		// Init has already hidden the static pages, so the entry page is the only page shown at
		// first.
		Show<EnterDoorPage>(ePageContent:EPageContent.Bottom);
	}
	#endregion

	/// <summary>
	/// Every subscription here must have a matching removal in UnRegister. The socket event is a C#
	/// event, so a handler left attached keeps this destroyed object referenced.
	/// </summary>
	public void Register()
	{
		FightNotificationCenter.Instance.AddListener(EFightEventId.UpDataHosting, OnUpDataHostingEvent);
		FightNotificationCenter.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
		FightNotificationCenter.Instance.AddListener(EFightEventId.VirtualPlayerChat,OnVirtualPlayerChatEvent);

		CommunityNotificationCenter.Instance.AddListener(ECmtEventId.DestroyCurRoom, OnDeskDestroy);
		NetSvc.SocketSvcInstance.SocketStatusChangedEvent += OnSocketStatusChanged;

		Debug.Log("fightscene is ready ? [UI is ready]");
		// Reported only after the handlers are attached, so the 3D world does not treat the UI as
		// ready too early.
		Fight3DWorldMgr.Instance.SetReadyStatus(Fight3DWorldMgr.EReadyType.Ui);
	}

	public void UnRegister()
	{
		FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDataHosting, OnUpDataHostingEvent);
		FightNotificationCenter.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
		FightNotificationCenter.Instance.RemoveListener(EFightEventId.VirtualPlayerChat,OnVirtualPlayerChatEvent);
		CommunityNotificationCenter.Instance.RemoveListener(ECmtEventId.DestroyCurRoom, OnDeskDestroy);
		NetSvc.SocketSvcInstance.SocketStatusChangedEvent -= OnSocketStatusChanged;
	}

	public Transform Get3DUITransform()
	{
		return _3DUITransform;
	}


	/// <summary>
	/// Reacts only to the "closed" alias and ignores every other status. It shows the reconnection
	/// page but does not start a connection attempt.
	/// </summary>
	private void OnSocketStatusChanged(SocketSvc socketSvc, string alias)
	{
		if (alias == "closed")
		{
			Debug.Log("OnSocketStatusChanged closed++++++++++++++++++++++++++");
			GetOrCreateReconnectPage();
		}
	}

	private ReconnectionPage GetOrCreateReconnectPage()
	{
		if (_ReconnectPageGo == null)
		{
			// worldPositionStays is false, so the page keeps its prefab's local layout under this
			// object.
			_ReconnectPageGo = Instantiate(_ReconnectionPagePrefab);
			_ReconnectPageGo.transform.SetParent(gameObject.transform, false);
		}
		return _ReconnectPageGo;
	}

	private void DestroyReconnectPage()
	{
		if (_ReconnectPageGo != null)
		{
			Destroy(_ReconnectPageGo);
			_ReconnectPageGo = null;
		}
	}

	#region 程序状态响应
	public virtual void OnApplicationPause(bool isPause)
	{
		Pause(isPause);
	}

	/// <summary>
	/// On resume there are three outcomes: still connected after more than HOME_DURATION seconds,
	/// an automatic reconnect; still connected after a shorter gap, nothing happens; disconnected,
	/// the reconnect page opens and waits for the player.
	/// </summary>
	private void Pause(bool isPause)
	{
		if (isPause)
		{
			_pauseTime = DateTime.Now;
			Debug.Log(string.Format("Application Pause Start: {0}", _pauseTime.TimeOfDay));
		}
		else
		{
			if (NetSvc.SocketSvcInstance.IsConnected)
			{
				DateTime now = DateTime.Now;
				Debug.Log(string.Format("Application Pause End: {0}", now.TimeOfDay));
				// The cast truncates, so a 20.9 s gap counts as 20 and does not pass the
				// threshold.
				var secondGap = (int)(now - _pauseTime).TotalSeconds;
				if (secondGap > HOME_DURATION)
				{
					Reconnect(true);
				}
			}
			else
			{
				Reconnect(false);
			}
		}
	}

	/// <summary>
	/// The 3D fight is finished first, then the page is obtained. isAuto only decides whether a
	/// connection attempt starts immediately.
	/// </summary>
	private void Reconnect(bool isAuto)
	{
		if (Fight3DWorldMgr.Instance != null)
		{
			Fight3DWorldMgr.Instance.FightFinish();
		}

		var recconectPage = GetOrCreateReconnectPage();
		if (isAuto)
		{
			recconectPage.TryToConnect();
		}
	}
	#endregion
	public FightNewGuide GetFightNewGuide()
	{
		return _FightNewGuide;
	}

	public void SetTimeLineActive(bool isActive)
	{
		_TimeLineCtrl.gameObject.SetActive(isActive);
	}

	public void SetGameHostingPageActive(bool isActive)
	{
		_GameHostingPage.SetActive(isActive);
	}

	public void SetHeadPageActive(bool isActive)
	{
		if (!isActive)
		{
			// Pending bubbles are retracted at once so none stay visible after the head page
			// hides.
			_HeadPage.BackBubbleImmediately();
			_HeadPage.Hide();
		}
		else
		{
			// Showing the head page takes effect only while the game status is MapRoom. Hiding
			// always works.
			if (FightSvc.Instance.GameStatus == Fight_RoomType.MapRoom)
			{
				_HeadPage.Show();
			}
		}
	}

	public Vector2 GetHeadWorldPosition(int idx)
	{
		return _HeadPage.GetHeadWorldPosition(idx);
	}

	public void SetBubbleChatPageActive(bool isActive)
	{
		_BubbleChatPage.gameObject.SetActive(isActive);
	}

	public void SetBubbleBtnActive(bool isActive)
	{
		_BubbleChatPage.SetOpenBtnAcitve(isActive);
	}

	public void SetExitFightPageActive(bool isActive)
	{
		_ExitFightPage.gameObject.SetActive(isActive);
		if (isActive)
		{
			_ExitFightPage.Enter(null);
		}
	}

	/// <summary>
	/// If the config row is missing, no box is created and neither callback is ever invoked.
	/// Otherwise each call instantiates a new box under the caller's parent, with its text taken
	/// from the config row.
	/// </summary>
	public void OperationConfirmBox(int twoTimesCfgId, Action yesCb, Action cancelCb, Transform parent)
	{
		ClientTwoTimesInfo cfg = ClientTwoTimesCfgCollection.Instance.GetRow(twoTimesCfgId);
		if (cfg == null)
		{
			return;
		}

		GameObject prefab = Resources.Load<GameObject>("Prefabs/Pub/TwoTimesConfirmationBox");
		GameObject go = Instantiate(prefab);
		go.transform.SetParent(parent, false);	

		TwoTimesConfirmationBox twoTimesConfirmationBox = go.GetComponent<TwoTimesConfirmationBox>();
		twoTimesConfirmationBox.SetData(cfg.Desc, yesCb, cancelCb, cfg.Title, cfg.YesDesc, cfg.CancelDesc);
	}

	#region 页面初始化、编辑器修改
	private void Init()
	{
		HideStaticPages();

		// Passes the fixed list of ids 1 through 10.
		_BubbleChatPage.SetData(new List<int>() { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10});
	}

	/// <summary>
	/// The bubble chat and timeline pages are set first from the pattern. The watcher check then
	/// overrides bubble chat visibility using the VIP watcher-chat privilege, whatever the pattern.
	/// The hosting page is updated only when the player's own model exists.
	/// </summary>
	public void ShowStaticPages()
	{
		_MiscMenuPage.gameObject.SetActive(true);
		_MainNotActiveMenuPage.gameObject.SetActive(true);

		SetHeadPageActive(true);
		bool isShow = false;
		// SoloStory and TianJiTa hide the bubble chat, timeline and record pages. Other patterns show
		// them.
		if(LobbySvc.Instance.Pattern == Lobby_LobbyPattern.SoloStory
			|| LobbySvc.Instance.Pattern == Lobby_LobbyPattern.TianJiTa)
		{
			isShow = true;
		}
		SetBubbleChatPageActive(!isShow);
		SetTimeLineActive(!isShow);
		FightPlayerModel flayerModel = FightSvc.Instance.GetSelfFightPlayerModel();
		if (flayerModel != null)
		{
			SetGameHostingPageActive(flayerModel.IsHosting);
		}

		if (DeskModel.IsWatcher(FightSvc.Instance.GetSelfSeatId()))
		{
			bool isCanChat = VipSvc.Instance.GetVipLvInfo().Privilege_是否可以观战聊天;
			SetBubbleChatPageActive(isCanChat);
		}
		
		_FightRecordPage.gameObject.SetActive(!isShow);
	}

	/// <summary>
	/// Used by Init. The timeline page is not changed here.
	/// </summary>
	public void HideStaticPages()
	{
		_MiscMenuPage.gameObject.SetActive(false);

		SetHeadPageActive(false);
		SetBubbleChatPageActive(false);
		SetGameHostingPageActive(false);

		_MainNotActiveMenuPage.gameObject.SetActive(false);

		_FightRecordPage.gameObject.SetActive(false);
	}
	#endregion

	#region 接收推送
	/// <summary>
	/// Events for other seats are ignored. When the player becomes hosted during their own turn,
	/// pages flagged as auto-close exit, so no prompt stays open for a turn the host now plays.
	/// </summary>
	private void OnUpDataHostingEvent(EventBaseData data)
	{
		UpDataHostingEventData eData = data as UpDataHostingEventData;

		if (eData.SeatId == FightSvc.Instance.GetSelfSeatId())
		{
			SetGameHostingPageActive(eData.IsHosting);
			if (eData.IsHosting && FightSvc.Instance.CurTurnPlayerSeatId == FightSvc.Instance.GetSelfSeatId())
			{
				HideAllIsAutoClosePage();
			}
		}
	}

	/// <summary>
	/// Only these four roll-related options close every open page. Any other cancelled option
	/// leaves the pages alone.
	/// </summary>
	private void OnWaitOptionCancelEvent(EventBaseData data)
	{
		WaitOptionCancelEventData eData = data as WaitOptionCancelEventData;
		if (eData.OptionName.Equals(ClientCmd.WaitOption.RollOp) ||
			eData.OptionName.Equals(ClientCmd.WaitOption.AnsForAssignRollOp) ||
			eData.OptionName.Equals(ClientCmd.WaitOption.AnsForRerollOp) ||
			eData.OptionName.Equals(ClientCmd.WaitOption.AnsForTransPosOp))
		{
			HideAllPage();
		}
	}

	/// <summary>
	/// Only a forced fight destruction sends the player back to the community. Other destroy
	/// reasons are ignored here.
	/// </summary>
	public void OnDeskDestroy(EventBaseData data)
	{
		DestroyCurRoomEventData eData = data as DestroyCurRoomEventData;
		if (eData.Reason == EDestroyCurRoomReason.FightForceDestroy)
		{
			Fight3DWorldMgr.Instance.ExitFightEnterCmt();
		}
	}
	#endregion

	#region 页面管理
	/// <summary>
	/// An unmapped type returns null. On the first call the page is instantiated, cached, parented
	/// under the bottom or top content, moved to the front and entered with data. On later calls
	/// ePageContent has no effect: the page stays under its first parent and is just re-entered and
	/// moved to the front.
	/// </summary>
	public T Show<T>(UIData.DataBase data = null, EPageContent ePageContent = EPageContent.Bottom) where T : PageBase
	{
		string pageName = PageTypeToPath.To(typeof(T));
		if (pageName == null)
		{
			return null;
		}

		if (!_pageDic.ContainsKey(pageName))
		{
			T go = CreatePage<T>(data);
			_pageDic.Add(pageName, go.gameObject);
			GameObject contentGo = _BottomPageContent;
			if (ePageContent == EPageContent.Top)
			{
				contentGo = _TopPageContent;
			}
			go.transform.SetParent(contentGo.transform, false);
			go.transform.SetAsLastSibling();
			go.Enter(data);
		}
		else
		{
			_pageDic[pageName].GetComponent<T>().Enter(data);
			_pageDic[pageName].transform.SetAsLastSibling();
		}

		return _pageDic[pageName].GetComponent<T>();
	}

	/// <summary>
	/// Loads the prefab at the mapped path and instantiates it, returning its T component. The
	/// result is neither cached nor parented; Show does that.
	/// </summary>
	public T CreatePage<T>(UIData.DataBase data = null) where T : PageBase
	{
		string pageName = PageTypeToPath.To(typeof(T));
		if (pageName == null)
		{
			return null;
		}
		GameObject objPage = Resources.Load<GameObject>(pageName);
		GameObject objPageIns = Instantiate(objPage);
		T go = objPageIns.GetComponent<T>();

		return go;
	}

	/// <summary>
	/// Exits the cached page but keeps it in _pageDic. A type that was never shown, or has no path,
	/// is ignored.
	/// </summary>
	public void Hide<T>()
	{
		string pageName = PageTypeToPath.To(typeof(T));
		if (pageName == null)
		{
			return;
		}

		if (_pageDic.ContainsKey(pageName))
		{
			_pageDic[pageName].GetComponent<PageBase>().Exit();
		}
	}

	/// <summary>
	/// Only active pages receive Exit, so an inactive page is not exited a second time.
	/// </summary>
	public void HideAllPage()
	{
		foreach (var item in _pageDic)
		{
			PageBase pageBase = item.Value.GetComponent<PageBase>();
			if (pageBase.IsActive)
			{
				pageBase.Exit();
			}
		}
	}

	/// <summary>
	/// Same scan as HideAllPage, with the extra filter of each page's IsAutoClosePage flag.
	/// </summary>
	public void HideAllIsAutoClosePage()
	{
		foreach (var item in _pageDic)
		{
			PageBase pageBase = item.Value.GetComponent<PageBase>();
			if (pageBase.IsActive && pageBase.IsAutoClosePage)
			{
				pageBase.Exit();
			}
		}
	}

	private void PageClear()
	{
		_pageDic.Clear();
	}
	#endregion
	/// <summary>
	/// A watcher gets only the exit step. Enqueue appends, so these steps run after any steps still
	/// left in the queue.
	/// </summary>
	public void InitPveQueue()
	{
		if (DeskModel.IsWatcher(LobbySvc.Instance.SelfSeatId))
		{
			_PageQueue.Enqueue(PopFinish);
		}
		else
		{
			_PageQueue.Enqueue(PopFightPveResultPage);
			_PageQueue.Enqueue(PopFightPveRewardPage);
			_PageQueue.Enqueue(PopFightPveLevelUpRewardPage);
			_PageQueue.Enqueue(PopEndingStoryboardPage);
			_PageQueue.Enqueue(PopDeveloperListPage);
			_PageQueue.Enqueue(PopFinish);
		}
	}

	/// <summary>
	/// Result, line graph and reward pages always show. The level-up and rank pages are skipped
	/// when nothing changed, and the queue ends with leaving the fight.
	/// </summary>
	public void InitPvpQueue(Lobby_LobbyPattern pattern)
	{
		_PageQueue.Enqueue(PopFightPvpResultPage);
		_PageQueue.Enqueue(PopFightResultLineGraphPage);
		_PageQueue.Enqueue(PopFightPvpRewardPage);

		_PageQueue.Enqueue(PopFightPvpLevelUpRewardPage);
		_PageQueue.Enqueue(PopFightPvpRankLvChangedPage);
		_PageQueue.Enqueue(PopFinish);
	}

	public void InitTianJiTowerQueue()
	{
		_PageQueue.Enqueue(PopFightResultLineGraphPage);
		_PageQueue.Enqueue(PopFinish);
	}

	/// <summary>
	/// Stops at the first step that returns true; the next step waits for another call. For
	/// example, a non-story PvE fight with no item awards and no level change: the first call shows
	/// the result page. The second call gets false from the reward, level-up, storyboard and
	/// developer steps in turn, then PopFinish leaves the fight. An empty queue does nothing.
	/// </summary>
	public void FightOverPopPage()
	{
		if (0 < _PageQueue.Count)
		{
			Func<bool> failFunc       = _PageQueue.Dequeue();
			if (null != failFunc)
			{
				bool       isSucPop       = failFunc.Invoke();
				if (false == isSucPop)
					FightOverPopPage();
			}
		}
	}

	/// <summary>
	/// Returns true, so the recursion in FightOverPopPage ends once the fight is left.
	/// </summary>
	private bool PopFinish()
	{
		bool isSucPop = false;

		Fight3DWorldMgr.Instance.ExitFightEnterCmt();

		isSucPop = true;
		return isSucPop;
	}

	/// <summary>
	/// Always returns true. The pattern only chooses which result page variant opens.
	/// </summary>
	private bool PopFightPveResultPage()
	{
		if (LobbySvc.Instance.Pattern == Lobby_LobbyPattern.MoWang)
		{
			Show<FightPveResultPage_MoWang>();
		}
		else if(LobbySvc.Instance.Pattern == Lobby_LobbyPattern.NianShou)
		{
			Show<FightPveResultPage_WorldBoss>();
		}
		else if (LobbySvc.Instance.Pattern == Lobby_LobbyPattern.TianJiTa)
		{
			Show<FightPveResultPage_TianJiTower>();
		}
		else
		{
			Show<FightPveResultPage>(); 			
		}
		return true;
	}

	/// <summary>
	/// Returns false when there are no award entries at all. Coin and exp are filtered out, so
	/// awards of coin, exp and one item give a one-entry list and open the page, while coin and exp
	/// alone give false.
	/// </summary>
	private bool PopFightPveRewardPage()
	{
		bool isSucPop = false;

		FightResult result = FightSvc.Instance.GameResultInfo;
		if (result.FightAwardDetailDic.Count == 0)
		{
			return isSucPop;
		}
		FightAwardDetail selfDetail    = result.FightAwardDetailDic[FightSvc.Instance.GetSelfSeatId()];//自己
		List<TC> TCs = new List<TC>();
		foreach (var item in selfDetail.AwardItems)
		{
			if(item.Tid != CertainItemEid.Coin && item.Tid != CertainItemEid.Exp)
			{
				TCs.Add(item);
			}
		}

		if (0 < TCs.Count)
		{
			Show<FightPveRewardPage>(new UIData.FightPveRewardData(TCs));
			isSucPop = true;
		}
		return isSucPop;
	}

	/// <summary>
	/// Shows the level-up page when the level in the pre-fight record differs from the current
	/// level.
	/// </summary>
	private bool PopFightPveLevelUpRewardPage()
	{
		bool isSucPop = false;
		PreFightInformationRecord preFightInformationRecord = FightSvc.Instance.GetPreFightRecord();
		PlayerLvInfo curPlayerLvInfo = PlayerSvc.Instance.GetPlayerLevelInfo();
		if (preFightInformationRecord.PlayerLevel != curPlayerLvInfo.Level)
		{
			Show<FightPveLevelUpRewardPage>();
			isSucPop = true;
		}

		return isSucPop;
	}

	private bool PopFightResultLineGraphPage()
	{
		bool isSucPop = false;
		Show<FightResultLineGraphPage>();
		isSucPop = true;
		return isSucPop;
	}

	/// <summary>
	/// Only a SoloStory win whose carbon config has a non-zero end storyboard id plays the ending
	/// storyboard.
	/// </summary>
	private bool PopEndingStoryboardPage()
	{
		bool isSucPop = false;

		if (LobbySvc.Instance.Pattern == Lobby_LobbyPattern.SoloStory)
		{
			if (FightSvc.Instance.GameResultInfo.IsSelfWin())
			{
				CarbonInfo info = CarbonCfgCollection.Instance.GetCfgRow(FightSvc.Instance.GetCurCarbonId());
				if (info.EndStoryBoardId != 0)
				{
					Show<StoryboardPage>(new UIData.StoryBoardData() { GroupId = info.EndStoryBoardId });
					isSucPop = true;
				}
			}
		}

		return isSucPop;
	}

	/// <summary>
	/// Uses the same condition as PopEndingStoryboardPage, so the developer list follows exactly
	/// when the ending storyboard was shown.
	/// </summary>
	private bool PopDeveloperListPage()
	{
		bool isSucPop = false;

		if (LobbySvc.Instance.Pattern == Lobby_LobbyPattern.SoloStory)
		{
			if (FightSvc.Instance.GameResultInfo.IsSelfWin())
			{
				CarbonInfo info = CarbonCfgCollection.Instance.GetCfgRow(FightSvc.Instance.GetCurCarbonId());
				if (info.EndStoryBoardId != 0)
				{
					Show<DeveloperListPage>();
					isSucPop = true;
				}
			}
		}

		return isSucPop;
	}

	private bool PopFightPvpResultPage()
	{
		bool isSucPop = false;

		// Goes through Instance, which is the current scene's FightPageMgr.
		Instance.Show<FightPvpResultPage>();
		isSucPop = true;
		
		return isSucPop;
	}

	private bool PopFightPvpRewardPage()
	{
		bool isSucPop = false;
		Instance.Show<FightPvpRewardPage>();
		isSucPop = true;
		return isSucPop;
	}

	/// <summary>
	/// Compares levels the same way as the PvE step and opens the same FightPveLevelUpRewardPage
	/// type.
	/// </summary>
	private bool PopFightPvpLevelUpRewardPage()
	{
		bool isSucPop = false;
		PreFightInformationRecord preFightInformationRecord = FightSvc.Instance.GetPreFightRecord();
		PlayerLvInfo curPlayerLvInfo = PlayerSvc.Instance.GetPlayerLevelInfo();
		if (preFightInformationRecord.PlayerLevel != curPlayerLvInfo.Level)
		{
			Show<FightPveLevelUpRewardPage>();
			isSucPop = true;
		}

		return isSucPop;
	}

	private bool PopFightPvpRankLvChangedPage()
	{
		bool isSucPop = false;

		if (LobbySvc.Instance.Pattern == Lobby_LobbyPattern.XiuXian)	//集训对战不走段位
			return isSucPop;

		PreFightInformationRecord preFightInformationRecord = FightSvc.Instance.GetPreFightRecord();
		// The rank before the fight is rebuilt from the recorded AccPoint, while the current rank
		// is read from the player for this pattern. A different level opens the page with the
		// rank-up rewards from RankSvc.
		DuanWeiLvInfo preDeWeiLv = DuanWeiLvCfgCollection.Instance.GetDuanWeiLvInfoByExp(preFightInformationRecord.AccPoint);
		DuanWeiLvInfo curDeWeiLv = PlayerSvc.Instance.Player.GetDuanWei(LobbySvc.Instance.Pattern);

		if (preDeWeiLv.Level != curDeWeiLv.Level)
		{
			List<TC> rewards = RankSvc.Instance.RankUpRewards;
			Show<FightRankLvChangedPage>(new FightRankLvChangedPage.Param() { Pre = preDeWeiLv, Cur = curDeWeiLv, Rewards = rewards });
			isSucPop = true;
		}

		return isSucPop;
	}
	#region 页面切换时动画闪烁
	/// <summary>
	/// Fades the camera to full black over 0.5 s. The coroutine then removes the fade and runs cb,
	/// so cb runs once the screen is black.
	/// </summary>
	public void CameraFadeOutInStart(System.Action cb)
	{
		iTween.CameraFadeAdd(BlackScreen);
		Hashtable args = new Hashtable();
		args.Add("amount", 1);
		args.Add("time", 0.5f);
		iTween.CameraFadeTo(args);
		StartCoroutine(CameraFadeOutInFinish(cb));
	}

	private IEnumerator CameraFadeOutInFinish(System.Action cb)
	{
		yield return new WaitForSeconds(0.5f);	//值需要和CameraFadeOutInStart里的time一样
		iTween.CameraFadeDestroy();
		if (cb != null)
		{
			cb();
		}
	}
	#endregion

	#region 虚拟玩家
	/// <summary>
	/// Each event starts its own coroutine, so several virtual player messages can be waiting at
	/// once.
	/// </summary>
	private void OnVirtualPlayerChatEvent(EventBaseData data)
	{		
		StartCoroutine(SendChatMsgToServer(data));
	}

	/// <summary>
	/// After the delay, a bubble chat request is sent for the virtual player's seat with the
	/// event's text.
	/// </summary>
	private IEnumerator SendChatMsgToServer(EventBaseData data)
	{
		int delayDuration = Acme.Server.Common.RandomInstance.Rd.Next(3, 4);
		yield return new WaitForSeconds(delayDuration);
		VirtualPlayerChatData tData      = data as VirtualPlayerChatData;
		LobbySvc.Instance.ReqBubbleChat(tData.SeatId, tData.Text);
	}
	#endregion
}
