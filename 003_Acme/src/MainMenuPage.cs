/*
 * Shows the acting player's fight menu and keeps its hand of action cards in step with fight
 * events. Register subscribes ten handlers on FightNotificationCenter and reports the main UI
 * ready, and UnRegister removes the same ten. Born and UpDataCards events rebuild the card row,
 * and buff updates re-check whether the cards can be used. Wait-option and area events show or
 * hide _PageRoot. While the "NewCheckMapInfo" guide step 1 runs, the page locks and hides
 * everything except the map info button.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Acme.Client.Svc;
using Acme.Client.FightModel;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

class MainMenuPage : PageBase
{
    [SerializeField]
    Button _DiceBtn;
    [SerializeField]
    Button _BusinessBtn;    
    [SerializeField]
    Button _BattleCardsInfoBtn;
 	[SerializeField]
    private GameObject _PageRoot;
    [SerializeField]
    private Button _MapInfoBtn;
    [SerializeField]
    Button _UseCardSackBtn;
    [SerializeField]
    Transform _ActionCardsContentTrsf;
    [SerializeField]
    NormalCard _CardPrefab;
    /// <summary>
    /// Maps each card's EntityId to its instantiated card object; RefreshActionCards rebuilds it
    /// and the interactable passes walk it.
    /// </summary>
    Dictionary<string, GameObject> _ActionCardsDic = new Dictionary<string, GameObject>();
    /// <summary>
    /// Listeners are added before the ready status is set, so events sent once the main UI counts
    /// as ready reach this page; keep this list paired with UnRegister.
    /// </summary>
    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.Born, OnBornEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataCards, OnUpDataCardsEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOption, OnWaitOptionEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataBuff, OnUpDataBuffEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.ClientUseCard, OnClientUseCardEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
        Debug.Log("fightscene is ready ? [MainUi is ready]");
        Fight3DWorldMgr.Instance.SetReadyStatus(Fight3DWorldMgr.EReadyType.MainUi);
      
    }
    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.Born, OnBornEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataCards, OnUpDataCardsEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOption, OnWaitOptionEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataBuff, OnUpDataBuffEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.ClientUseCard, OnClientUseCardEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    /// <summary>
    /// Enter hides _PageRoot, so the menu stays hidden until a wait-option or area-finish event
    /// shows it.
    /// </summary>
    void Start()
    {
        Enter(null);
        RefreshSackBtn();
    }

    /// <summary>
    /// The sack button shows only in SoloStory when the current carbon has a config row that is not
    /// the practice session and not any of the three guide carbons; a missing row leaves it hidden.
    /// </summary>
    void RefreshSackBtn()
    {
        bool isActive = false;
        if (Singleton<LobbySvc>.Instance.Pattern == Acme.Protoes.Lobby_LobbyPattern.SoloStory)
        {
            var cfg = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(Singleton<FightSvc>.Instance.GetCurCarbonId());
            if (cfg != null
                && cfg.CarbonSession != CarbonSvc.PRACTICE_SESSION_ID
                && cfg.CarbonId != CarbonSvc.GUIDE_CARBON_ID_1
                && cfg.CarbonId != CarbonSvc.GUIDE_CARBON_ID_2
                && cfg.CarbonId != CarbonSvc.GUIDE_CARBON_ID_3)
            {
                isActive = true;
            }
        }
        _UseCardSackBtn.gameObject.SetActive(isActive);
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        RefreshActionCards(Singleton<FightSvc>.Instance.GetSelfSeatId());
        _PageRoot.SetActive(false);
    }

    /// <summary>
    /// Only the local seat's cards are drawn, so events for other seats do nothing. If the player
    /// model is missing, the old cards stay in place.
    /// </summary>
    void RefreshActionCards(int seatId)
    {
        if (seatId != Singleton<FightSvc>.Instance.GetSelfSeatId())
            return;

        Acme.Client.FightModel.FightPlayerModel player = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(Singleton<FightSvc>.Instance.GetSelfSeatId());
		if (player == null)
			return;
        // Destroys the old cards and clears the map before rebuilding, so no stale entries stay.
        // Dictionary.Add throws if two card models share an EntityId.
        Singleton<HelpSvc>.Instance.DestroyChildren(_ActionCardsContentTrsf);
        _ActionCardsDic.Clear();
         
        List<CardModel> actCardModelList = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(Singleton<FightSvc>.Instance.GetSelfSeatId()).CardMgr.GetActionCardList();
        foreach(CardModel model in actCardModelList)
        {
            NormalCard card = GameObject.Instantiate(_CardPrefab);
            card.SetData(model);
            // Each card's click opens ShowActCardsPage for that card through OnShowCardsBtnClick.
            card.SetClickedCallBack(OnShowCardsBtnClick);
            card.transform.SetParent(_ActionCardsContentTrsf, false);
            _ActionCardsDic.Add(model.EntityId, card.gameObject);
        }

        // New cards start in their default state, so the buff lock is applied again after each
        // rebuild.
        CheckZhiMangBuff();
    }

    /// <summary>
    /// Each action card is made uninteractable while the local player has the NotUseActionCard
    /// buff, and interactable otherwise.
    /// </summary>
    private void CheckZhiMangBuff()
    {
        FightPlayerModel player = Singleton<FightSvc>.Instance.GetSelfFightPlayerModel();
        if (player == null)
            return;

        foreach (KeyValuePair<string, GameObject> kvp in _ActionCardsDic)
        {
            NormalCard card = kvp.Value.GetComponent<NormalCard>();
            card.SetInteractable(!player.BuffMgr.IsHaveBuff(EBuffEffect.NotUseActionCard));
        }
    }

    private void OnUpDataBuffEvent(EventBaseData data)
    {
        UpDataBuffEventData eventData = data as UpDataBuffEventData;
        // Buff changes on other seats are ignored, since only the local hand is shown.
        if(eventData.SeatId == Singleton<FightSvc>.Instance.GetSelfSeatId())
        {
            CheckZhiMangBuff();
        }
    }
    void OnUpDataCardsEvent(EventBaseData data)
    {
        UpDataCardsEventData eventData = data as UpDataCardsEventData;
        RefreshActionCards(eventData.SeatId);
    }

    void OnBornEvent(EventBaseData data)
    {
        BornEventData eventData = data as BornEventData;
        RefreshActionCards(eventData.SeatId);
    }

    void OnAreaInteractFinishEvent(EventBaseData data)
    {
        AreaInteractFinishEventData eventData = data as AreaInteractFinishEventData;
        bool isSelfCanOp = Singleton<FightSvc>.Instance.WaitOp.IsSelfCanOperationPlayer();
        // The menu reopens only when all four hold: the local player can act, the room is MapRoom,
        // RollOp is among the options and the event asks for the menu.
        if (isSelfCanOp && Singleton<FightSvc>.Instance.GameStatus ==  Fight_RoomType.MapRoom
            && Singleton<FightSvc>.Instance.WaitOp.IsHasOption(ClientCmd.WaitOption.RollOp)
            && eventData.IsShowMainMenu)//如果自己操作 并且是RollOp操作
        {
            _PageRoot.SetActive(true);
        }
    }

    /// <summary>
    /// Starting an area interaction, cancelling the wait option or using a card all hide the menu.
    /// </summary>
    void OnAreaInteractStartEvent(EventBaseData data)
    {
        _PageRoot.SetActive(false);
    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        _PageRoot.SetActive(false);
    }

    void OnWaitOptionEvent(EventBaseData data)
    {
        ClientCmd.WaitOption wo = Singleton<FightSvc>.Instance.WaitOp;
        // Unlike the area-finish path, this one does not check GameStatus or an event flag.
        if (wo.IsSelfCanOperationPlayer() && wo.IsHasOption(ClientCmd.WaitOption.RollOp))
        {
            _PageRoot.SetActive(true);
        }
    }

    void OnClientUseCardEvent(EventBaseData data)
    {
        _PageRoot.SetActive(false);
    }

    //------------------------------------------------------------------------------------------------------------------------------------------
    //	监听按钮点击
    void OnDiceBtnClick()
    {
        //在别的视角下 不允许玩家掷骰子
        if (Fight3DWorldMgr.Instance.GetCamPivotScript().Status != CamPatternStatus.TiltView)
            return;
        // The menu is hidden before the roll request goes out.
        _PageRoot.SetActive(false);
        Singleton<FightSvc>.Instance.ReqRoll();
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }
    
    void OnBusinessBtnClick()
    {
		FightPageMgr.Instance.Show<BuyOrSellBuildingPage>(null, FightPageMgr.EPageContent.Bottom);
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // Opening the building page also asks the server for more wait time, tagged SEE_BUILDING.
        Singleton<FightSvc>.Instance.ReqAddWaitTime(ClientCmd.CmdWaitOptionAddTime.SEE_BUILDING);
    }

    //查看行动卡
    void OnShowCardsBtnClick(NormalCard card)
    {
        // Opens the card detail page for the local seat, focused on the clicked card's EntityId,
        // and asks for SEE_ACTIONCARD wait time.
        FightPageMgr.Instance.Show<ShowActCardsPage>(new UIData.ShowActCardsData(Singleton<FightSvc>.Instance.GetSelfSeatId(), card.GetCardModel().EntityId), FightPageMgr.EPageContent.Bottom);
        Singleton<FightSvc>.Instance.ReqAddWaitTime(ClientCmd.CmdWaitOptionAddTime.SEE_ACTIONCARD);
    }

    void OnInfoBtnClick()
    {
        FightPageMgr.Instance.Show<ShowFightCardsPage>(new UIData.ShowFightCardsData(Singleton<FightSvc>.Instance.GetSelfSeatId()), FightPageMgr.EPageContent.Top);
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAddWaitTime(ClientCmd.CmdWaitOptionAddTime.SEE_FIGHTCARD);
    }

    //查看四州势力
    void OnCheckMapInfo()
    {
		// The click sound plays before the camera check, so it still plays when a non-tilt view
		// rejects the click.
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (Fight3DWorldMgr.Instance.GetCamPivotScript().Status != CamPatternStatus.TiltView)
            return;
		FightPageMgr.Instance.Show<ChooseMapInfoPage>(null, FightPageMgr.EPageContent.Bottom);
		// Once the map info page opens, virtual players who can act are made to run their
		// CheckBattleCards action.
		ForVirtualPlayerAction();
    }

    /// <summary>
    /// Seats with no model or a seat type other than VirtualPlayer are skipped; each virtual player
    /// gets its seat id and the current turn.
    /// </summary>
    void ForVirtualPlayerAction()
    {
        Acme.Client.FightModel.FightPlayerManager mgr = Singleton<FightSvc>.Instance.GetFightPlayerMgr();
        List<int> canOpPlayer = mgr.GetCanOpPlayer();
        foreach(int seatId in canOpPlayer)
        {
            Acme.Client.FightModel.FightPlayerModel model = mgr.GetFightPlayerModel(seatId);
            if (model != null && model.Seater.SeaterType == ESeaterType.VirtualPlayer)
            {
                model.Seater.VPAction.Action(seatId, VirtualPlayer.VirtualPlayerAction.EActionType.CheckBattleCards, Singleton<FightSvc>.Instance.Turn);
            }
        }
    }

    public void OnUseCardScakBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        FightPageMgr.Instance.Show<UseItemInFightPage>(null, FightPageMgr.EPageContent.Bottom);
    }

    /// <summary>
    /// The map info button is set directly rather than through HelpSvc.SetBtnInteractable like the
    /// other three buttons.
    /// </summary>
    void ChangeAllBtnInteractable(bool able)
    {
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_DiceBtn, able);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_BusinessBtn, able);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_BattleCardsInfoBtn, able);
        _MapInfoBtn.interactable = able;
        foreach (KeyValuePair<string, GameObject> kvp in _ActionCardsDic)
        {
            NormalCard card = kvp.Value.GetComponent<NormalCard>();
            card.SetInteractable(able);
        }
    }

    void OnNewFightGuideStartEvent(EventBaseData data)
    {
        FightNewGuideStartEventData dt = data as FightNewGuideStartEventData;
        // Only step 1 of the "NewCheckMapInfo" guide is handled; other guide steps leave the page
        // unchanged.
        if (dt.Cfg.Name == "NewCheckMapInfo" && dt.Cfg.Step == 1)
        {
            ChangeAllBtnInteractable(false);
            Color col = this._MapInfoBtn.GetComponent<Image>().color;
            this._MapInfoBtn.GetComponent<Image>().color = new Color(col.r, col.g, col.b, 80/255f);
            // This must come after ChangeAllBtnInteractable(false), which also locks the map info
            // button; the image alpha was just set to 80/255, about 0.31.
            _MapInfoBtn.interactable = true;
            GuideSetActive(false);
        }
    }

    void OnNewFightGuideFinishEvent(EventBaseData data)
    {
        FightNewGuideFinishEventData dt = data as FightNewGuideFinishEventData;
        if (dt.Cfg.Name == "NewCheckMapInfo" && dt.Cfg.Step == 1)
        {
            ChangeAllBtnInteractable(true);
            Color col = this._MapInfoBtn.GetComponent<Image>().color;
            // When the guide ends, everything is unlocked and shown again, and the map info image
            // alpha is set to 0, fully transparent.
            this._MapInfoBtn.GetComponent<Image>().color = new Color(col.r, col.g, col.b, 0 );
            GuideSetActive(true);
        }
    }

    /// <summary>
    /// Hides or shows the dice, business and battle-card buttons and the card row; the map info and
    /// sack buttons stay as they are.
    /// </summary>
    void GuideSetActive(bool isActive)
    {
        _DiceBtn.gameObject.SetActive(isActive);
        _BusinessBtn.gameObject.SetActive(isActive);
        _BattleCardsInfoBtn.gameObject.SetActive(isActive);
        _ActionCardsContentTrsf.gameObject.SetActive(isActive);
    }
}
