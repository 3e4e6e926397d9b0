/*
 * Drives one player's head panel in a fight: name, portrait, money, total asset, area value, team
 * asset, health bar, crown, broken or surrender marks, online status, turn flag, chat bubbles and
 * buffs. Awake caches the TransitionNumber components. Enter then reads the player's model by seat
 * id and fills every part. Register hooks fight events, and each handler filters on SeatId and
 * refreshes a single part. A click cycles the panel between asset, area and, in team matches,
 * team-asset views through StyleDic. The last drawn HP is kept in CurHp so that health changes can
 * choose between tweening and snapping.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Acme.Client.FightModel;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Protoes;

// 头像组件
class HeadCell :PageBase
{
    // Style枚举
    enum EHeadPanelStyle { SingleAsset = 0, SingleArea = 1, TeamAsset = 2 }
    #region 控件
    public Text NameLb;
    public Text AssetLb;
    /// <summary>
    /// This field and the other TransitionNumber fields are fetched from their labels in Awake, so
    /// Enter and the handlers need Awake to have run first.
    /// </summary>
    private TransitionNumber _AssetTransitionNumber;
    public Text TeamAssetLb;
    private TransitionNumber _TeamAssetTransitionNumber;
    public Text HpLb;
    public Text MoneyLb;
	private TransitionNumber _MoneyTransitionNumber;
    public Text AreaLb;
    private TransitionNumber _AreaTransitionNumber;
    [SerializeField]
    private Text _StatusText;               // 玩家状态
    public GameObject BrokenSp;
	public GameObject SurrenderImage;		// 玩家是否认输的标志
    public GameObject CrownSp;
    public GameObject TeamSp;
    public GameObject ActiveFlag;
    public Image HpSpritePro;
    public Image HeadSp;
    public BuffContent _BuffContent;
    [SerializeField]
    private AssetChangeItem _AssetChangeItemPrefab;
	#endregion
    
	/// <summary>
	/// Last health value drawn. RefreshHealth compares the model against it to decide whether to
	/// animate, then overwrites it with the model's value.
	/// </summary>
	private int CurHp;
    // 座位id
	private int SeatId;
    /// <summary>
    /// Set by Enter. OnBtnClicked only cycles styles once this is true, because StyleDic is empty
    /// until Enter fills it.
    /// </summary>
    private bool _IsActive = false;
    private FightPlayerModel mPlayerModel;      // 表示该玩家的数据模型

    // 头像下挂节点，用于加载总资产变化特效
    private Transform _AssetChangeItemRoot;


    #region 总面板风格
    public GameObject SingleAsset;
    public GameObject TeamAsset;
    public GameObject SingleArea;
    private EHeadPanelStyle CurStyle = EHeadPanelStyle.SingleArea;
    /// <summary>
    /// Maps each style to the one shown after a click. Enter builds a three-step cycle for team
    /// matches and a two-way toggle otherwise.
    /// </summary>
    private Dictionary<EHeadPanelStyle, EHeadPanelStyle> StyleDic = new Dictionary<EHeadPanelStyle, EHeadPanelStyle>();

    #endregion

    #region 气泡框
    public BubbleChatBubble BubbleChat;
    #endregion

    #region 新手引导。

    /// <summary>
    /// Only becomes true when the NewCheckSkill guide reaches step 3. Until then, OnHeadBtnClicked
    /// does nothing in the guide carbon.
    /// </summary>
    private bool mGuideFinish = false;

    #endregion

    public void OnBtnClicked()
    {
        if (_IsActive == true)
        {
            // In a team match this goes TeamAsset, then SingleAsset, then SingleArea, then back to
            // TeamAsset. Otherwise it swaps between SingleAsset and SingleArea.
            CurStyle = StyleDic[CurStyle];
			RefreshStyle();
        }
        // The click sound plays even when the style does not change.
        AudioManager.Instance.PlayClickBtnSound(BtnType.ChooseCard);
    }

    #region 生命周期
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        _IsActive = true;
        UIData.HeadCellData headCellRoundPlayerData = data as UIData.HeadCellData;
        SeatId = headCellRoundPlayerData.SeatId;

        // InitStatus fetches the model again. Most refresh methods also look it up by SeatId each
        // time rather than reading this field.
        mPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);
       
        NameLb.text = mPlayerModel.Seater.GetPlayerEntity().NickName;
        _MoneyTransitionNumber.SetNum(mPlayerModel.Money, false);
        _AssetTransitionNumber.SetNum(mPlayerModel.Asset, false);
        // The area value is asset minus cash, e.g. asset 5000 and money 1200 show 3800. Passing
        // false sets the numbers without a transition.
        _AreaTransitionNumber.SetNum(mPlayerModel.Asset-mPlayerModel.Money, false);

        HeadSp.sprite = HelpSvc.Instance.GetImg_ChaHead(mPlayerModel.ChaInfo.RoundHeadIcon);

        if (FightSvc.Instance.GetFightPlayerMgr().IsTeamMatch)
        {
            // Dictionary.Add throws on an existing key, so Enter must not run twice on the same
            // instance while StyleDic still holds entries.
            StyleDic.Add(EHeadPanelStyle.TeamAsset, EHeadPanelStyle.SingleAsset);
            StyleDic.Add(EHeadPanelStyle.SingleAsset, EHeadPanelStyle.SingleArea);
            StyleDic.Add(EHeadPanelStyle.SingleArea, EHeadPanelStyle.TeamAsset);
            CurStyle = EHeadPanelStyle.TeamAsset;
            _TeamAssetTransitionNumber.SetNum(FightSvc.Instance.GetFightPlayerMgr().GetTeamAsset(mPlayerModel.TeamId), false);
        }
        else
        {
            StyleDic.Add(EHeadPanelStyle.SingleArea, EHeadPanelStyle.SingleAsset);
            StyleDic.Add(EHeadPanelStyle.SingleAsset, EHeadPanelStyle.SingleArea);
            CurStyle = EHeadPanelStyle.SingleAsset;
        }
        RefreshStyle();

        // The crown marks the seat IsFirst reports. OnUpDataAssetEvent re-evaluates it on every
        // asset change.
        CrownSp.SetActive(FightSvc.Instance.GetFightPlayerMgr().IsFirst(SeatId));

        // Head
        if(mPlayerModel.IsBroken == true)
        {
            // A broken player shows either the surrender mark or the broken mark, not both. A
            // player who is not broken leaves both marks untouched.
            if (mPlayerModel.IsSurrender)
            {
                SurrenderImage.SetActive(true);
            }
            else
            {
                BrokenSp.SetActive(true);
            }
        }
        
        InitHealth();
        InitTeamSp();

        InitStatus();

        RefreshCurTurnActivePlayer();

        // Buffs are listed for the map scope only.
        _BuffContent.Enter(new UIData.BuffContentData() { SeatId = SeatId, Scope = Acme.Configs.Rich.CabalaScope.Map });
    }

    private void OnBubbleChatEvent(EventBaseData data)
    {
        ChatEventData chatEventData = data as ChatEventData;
        // Bubbles appear only in the map room and only while the fight chat window is open. Each
        // cell reacts only to messages from its own seat.
        if (FightSvc.Instance.GameStatus != Fight_RoomType.MapRoom)
        {
            return;
        }
        if (!FightPageMgr.Instance._FightChatWindow.IsShowing)
        {
            return;
        }
        if (chatEventData.SeatId == SeatId)
        {
            BubbleChat.BubbleSay(chatEventData.Content);
        }
    }

    public void BackBubbleImmediately()
    {
        BubbleChat.BackBubbleImmediately();
    }

    // 点击头像重新开启人物详情界面
    public void OnHeadBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // In the guide carbon, the detail page stays closed until mGuideFinish is set. The click
        // sound still plays.
        if (FightSvc.Instance.IsGuideCarbon()&&!mGuideFinish)
        {
            return;
        }
        FightPageMgr.Instance.Show<SimpleChaDetailPage>(new SimpleChaDetailPage.Param() { ChaEntity = mPlayerModel.CharacterEntity }, FightPageMgr.EPageContent.Bottom);
    }

    // 举报该头像的玩家
    public void OnReportBtnClicked()
    {
        FightPageMgr.Instance.Show<FightReportPlayerPage>(new FightReportPlayerPage.Param() { Player = mPlayerModel.Seater.GetPlayerEntity() }, FightPageMgr.EPageContent.Top);
    }
    #endregion

    #region 界面刷新

    private void RefreshStyle()
    {
        // Exactly one of the three panel roots is active, matching CurStyle.
        SingleAsset.SetActive(CurStyle == EHeadPanelStyle.SingleAsset);
        TeamAsset.SetActive(CurStyle == EHeadPanelStyle.TeamAsset);
        SingleArea.SetActive(CurStyle == EHeadPanelStyle.SingleArea);
    }

    private void InitTeamSp()
    {
        // Outside team matches, or when no model exists for the seat, the team badge stays hidden
        // as set in Awake.
        if (!FightSvc.Instance.GetFightPlayerMgr().IsTeamMatch)
        {
            return;
        }
        FightPlayerModel playerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);
        if (playerModel == null)
        {
            return;
        }
        TeamSp.GetComponent<Image>().sprite = HelpSvc.Instance.GetImg_Team(playerModel.TeamId);
        TeamSp.SetActive(true);
    }

    private void InitHealth()
    {
        FightPlayerModel playerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);
        // Multiplying by 1.0f forces floating-point division; e.g. 30 of 120 HP gives a fill of
        // 0.25.
        float pro = 1.0f * playerModel.CurHp / playerModel.MaxHp;
        HpSpritePro.fillAmount = pro;
        HpLb.text = string.Format("{0}", playerModel.CurHp)+
            Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HealthUnit);
        // Seeds CurHp so the first RefreshHealth compares against the value just drawn.
        CurHp = playerModel.CurHp;
    }

    private void InitStatus()
    {
        mPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);
        RefreshPlayerStatus(mPlayerModel.LineState);
    }


    private void OnUpdatePlayerStatus(EventBaseData data)
    {
        UpDatePlayerStatusEventData evtData = data as UpDatePlayerStatusEventData;
        if (evtData.SeatId == SeatId)
        {
            RefreshPlayerStatus(evtData.Status);
        }
    }

    /// <summary>
    /// LineState_Normal and any unlisted state clear the status text.
    /// </summary>
    private void RefreshPlayerStatus(Acme.Protoes.Fight_SeaterLineState eStatus)
    {
        string statusText = "";
        switch (eStatus)
        {
            case Acme.Protoes.Fight_SeaterLineState.LineState_Normal:
            {
                statusText = "";
            }
            break;
            case Acme.Protoes.Fight_SeaterLineState.LineState_OffLine:
            {
                statusText = RichString.离线;
            }
            break;
            case Acme.Protoes.Fight_SeaterLineState.LineState_Surrender:
            {
                statusText = RichString.投降;
            }
            break;
            case Acme.Protoes.Fight_SeaterLineState.LineState_IsEscape:
            {
                statusText = RichString.逃跑;
            }
            break;
            default:
            break;
        }
        _StatusText.text = statusText;
    }
    private void RefreshHealth()
    {
        FightPlayerModel playerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);

        // Only increases are tweened: from CurHp to the new value over 1.5 seconds, with iTween
        // calling OnHpUpdata on this object at each step. E.g. 80 to 100 counts up, while 100 to
        // 60 stops any running tween and jumps straight to 60.
        if (CurHp < playerModel.CurHp)
        {
            Hashtable hash = new Hashtable();
            hash.Add("from", CurHp);
            hash.Add("to", playerModel.CurHp);
            hash.Add("time", 1.5f);
            hash.Add("onupdate", "OnHpUpdata");
            hash.Add("onupdatetarget", this.gameObject);
            iTween.ValueTo(gameObject, hash);
        }
        else
        {
            iTween.Stop(gameObject);
            HpLb.text = string.Format("{0}{1}", playerModel.CurHp,
                Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HealthUnit));
            float pro2 = 1.0f * playerModel.CurHp / playerModel.MaxHp;
            HpSpritePro.fillAmount = pro2;
            Debug.Log(string.Format("CurHp:{0} MaxHp:{1}, Pro:{2}", playerModel.CurHp, playerModel.MaxHp, pro2));
        }
        // Stores the target even while a tween is still running, so the next comparison uses the
        // new value.
        CurHp = playerModel.CurHp;
    }

    /// <summary>
    /// iTween finds this callback by the string "OnHpUpdata", so renaming it breaks the healing
    /// animation. It redraws the label and fill for the intermediate hp against the current MaxHp.
    /// </summary>
    private void OnHpUpdata(int hp)
    {
        FightPlayerModel playerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);
        HpLb.text = string.Format("{0}{1}", hp, Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HealthUnit));
        float pro = 1.0f * hp / playerModel.MaxHp;
        HpSpritePro.fillAmount = pro;
    }

    private void RefreshCurTurnActivePlayer()
    {
        // ActiveFlag is shown on every seat except the one whose turn it is. On that seat it is
        // hidden.
        ActiveFlag.SetActive(!(FightSvc.Instance.CurTurnPlayerSeatId == SeatId));
    }


    private void OnBrokenEvent(EventBaseData data)
    {
        // Broken and surrender state is read from the model, not from the event, and marks are
        // only ever switched on here.
        BrokenEventData evtData = data as BrokenEventData;
        if (evtData.SeatId == SeatId)
        {
            FightPlayerModel playerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(evtData.SeatId);
            if (playerModel.IsBroken)
            {
				if (playerModel.IsSurrender)
				{
					SurrenderImage.SetActive(true);
				}else
				{
					BrokenSp.SetActive(true);
				}
            }
        }
    }

    private void OnUpDataActivePlayerEvent(EventBaseData data)
    {
        RefreshCurTurnActivePlayer();
    }

    private void OnUpDataMoneyEvent(EventBaseData data)
    {
        UpDataMoneyEventData moneyData = data as UpDataMoneyEventData;
        if (moneyData.SeatId == SeatId)
        {
			// Only money animates here. The area value derived from money is redrawn in
			// OnUpDataAssetEvent.
			_MoneyTransitionNumber.SetNum(moneyData.Money, true);

        }
    }

    private void OnUpDataHealthEvent(EventBaseData data)
    {
        UpDataHealthEventData healthData = data as UpDataHealthEventData;
        if (healthData.SeatId == SeatId)
        {
            // Health events outside the map room are ignored, so the bar keeps its old value until
            // a later change arrives there.
            if (FightSvc.Instance.GameStatus == Fight_RoomType.MapRoom)
            {
                RefreshHealth();
            }
        }
    }

    private void OnUpDataAssetEvent(EventBaseData data)
    {
        UpDataAssetEventData AssetData = data as UpDataAssetEventData;
        // The model is fetched before the seat check because the crown and team-asset updates
        // below run for every asset event, including events for other seats.
        var player = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);
        if (AssetData.SeatId == SeatId)
        {
            // Only the number visible in the current style animates (true). The hidden one is set
            // instantly, so it is already correct when the style is switched. In TeamAsset style
            // both are set instantly.
            switch (CurStyle)
            {
                case EHeadPanelStyle.SingleAsset:
                    _AssetTransitionNumber.SetNum(player.Asset, true);
                    _AreaTransitionNumber.SetNum(player.Asset - player.Money, false);
                    break;
                case EHeadPanelStyle.SingleArea:
                    _AssetTransitionNumber.SetNum(player.Asset, false);
                    _AreaTransitionNumber.SetNum(player.Asset - player.Money, true);
                    break;
                case EHeadPanelStyle.TeamAsset:
                    _AssetTransitionNumber.SetNum(player.Asset, false);
                    _AreaTransitionNumber.SetNum(player.Asset - player.Money, false);
                    break;
                default:
                    break;
            }
            
            // 加载数字变化特效，并添加到_AssetChangeItemRoot下
            if (AssetData.AssetOffset != 0)
            {
                // Each non-zero offset spawns a new AssetChangeItem under the root; a zero offset
                // spawns nothing.
                _AssetChangeItemRoot.AddChildFromPrefab<AssetChangeItem>(_AssetChangeItemPrefab.gameObject).SetData(AssetData.AssetOffset);
            }
        }

        CrownSp.SetActive(FightSvc.Instance.GetFightPlayerMgr().IsFirst(SeatId));

        if (FightSvc.Instance.GetFightPlayerMgr().IsTeamMatch)
        {
            // The team total animates only while the team panel is visible. It is updated on any
            // seat's asset change because teammates share it.
            if (CurStyle == EHeadPanelStyle.TeamAsset)
            {
                _TeamAssetTransitionNumber.SetNum(FightSvc.Instance.GetFightPlayerMgr().GetTeamAsset(player.TeamId), true);
            }
            else
            {
                _TeamAssetTransitionNumber.SetNum(FightSvc.Instance.GetFightPlayerMgr().GetTeamAsset(player.TeamId), false);
            }
        }
    }

    private void OnNewFightGuideFinishEvent(EventBaseData data)
    {
        FightNewGuideFinishEventData eventData = data as FightNewGuideFinishEventData;
        // Only the guide named NewCheckSkill at step 3 unlocks the head button. Other guide
        // completions are ignored.
        if (eventData.Cfg.Name == "NewCheckSkill" && eventData.Cfg.Step == 3)
        {
            mGuideFinish = true;
        }
    }
    #endregion

    #region 生命周期
    public override void Awake()
    {
        base.Awake();
		// Starting state before Enter: turn flag shown, broken mark and team badge hidden until
		// Enter or events say otherwise.
		ActiveFlag.SetActive(true);
		BrokenSp.SetActive(false);
        TeamSp.SetActive(false);

        // Caches the effect root and the TransitionNumber on each label. Enter and the event
        // handlers rely on these being set.
        _AssetChangeItemRoot = transform.FindChild("AssetChangeRoot");
        _MoneyTransitionNumber = MoneyLb.GetComponent<TransitionNumber>();
        _AssetTransitionNumber = AssetLb.GetComponent<TransitionNumber>();
        _TeamAssetTransitionNumber = TeamAssetLb.GetComponent<TransitionNumber>();
        _AreaTransitionNumber = AreaLb.GetComponent<TransitionNumber>();
	}

    public override void Register()
    {
        // Every listener added here is removed in UnRegister. Keep the two lists in step so that
        // handlers stop firing for a cell that has left.
        FightNotificationCenter.Instance.AddListener(EFightEventId.UpDataHealth, OnUpDataHealthEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.UpDataMoney, OnUpDataMoneyEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.Broken, OnBrokenEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.UpDataAsset, OnUpDataAssetEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.UpDataActivePlayer, OnUpDataActivePlayerEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.Chat, OnBubbleChatEvent);
        FightNotificationCenter.Instance.AddListener(EFightEventId.UpDatePlayerStatus, OnUpdatePlayerStatus);

        FightNotificationCenter.Instance.AddListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    public override void UnRegister()
    {
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDataHealth, OnUpDataHealthEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDataMoney, OnUpDataMoneyEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.Broken, OnBrokenEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDataAsset, OnUpDataAssetEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDataActivePlayer, OnUpDataActivePlayerEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.Chat, OnBubbleChatEvent);
        FightNotificationCenter.Instance.RemoveListener(EFightEventId.UpDatePlayerStatus, OnUpdatePlayerStatus);

        FightNotificationCenter.Instance.RemoveListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }
    #endregion

    public Vector2 GetHeadWorldPosition()
    {
        // HeadSp's local position is mapped through this cell's transform. The Vector3 result
        // converts implicitly to Vector2, dropping z.
        Vector3 pos = this.transform.TransformPoint(HeadSp.transform.localPosition);
        Debug.Log(string.Format("GetHeadWorldPosition:x:{0},y:{1}",pos.x.ToString(), pos.y.ToString()));
        return pos;
    }
}
