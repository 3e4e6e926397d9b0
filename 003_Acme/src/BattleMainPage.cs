/*
 * Drives the main battle screen for a two-seat card duel. Enter first maps the two seats to a
 * friend side and an enemy side, with spectators seeing the attacker as the friend. It then
 * rebuilds both hands from the battle manager, shows the selected card's text and sets whether the
 * Use button works. Fight notifications subscribed in Register trigger later rebuilds,
 * turn-overlay changes and card-play animations. Spawned card objects are kept in two dictionaries
 * keyed by EntityId, so GetCardPos can find where each play animation should start.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Client.FightModel;

class BattleMainPage : PageBase
{
    /// <summary>
    /// Seat shown on the enemy (top) side; set by InitEnemyFriend and read by every refresh, so it
    /// must be set before any of them run.
    /// </summary>
    private int _EnemySeatId;
    private int _FriendSeatId;
    /// <summary>
    /// False when the local player holds neither seat and is only watching; the Use button is then
    /// hidden for the whole visit.
    /// </summary>
    private bool IsJoinBattle;
    /// <summary>
    /// Currently selected card widget, which may belong to either hand because enemy cards also get
    /// the click callback. RefreshFriendCards sets it back to null because it destroys the widgets.
    /// </summary>
    private NormalCard _CurChooseCard;
    [SerializeField]
    private GameObject _GuideCardDescImage;
    [SerializeField]
    private GameObject _OperationRoot;        //谁的回合操作
    [SerializeField]
    private GameObject _WaitAnotherImage;    //准备中图片
    [SerializeField]
    private Button _UseBtn;
    [SerializeField]
    private GameObject _EnemyCardContent;   //敌人手牌Content
    [SerializeField]
    private GameObject _FriendCardContent;  //我的手牌Content
    [SerializeField]
    private Text _CardNameText;
    [SerializeField]
    private Text _CardDescText;
    [SerializeField]
    private BattleHpBar _FriendBattleHpBar;
    [SerializeField]
    private BattleHpBar _EnemyBattleHpBar;
    [SerializeField]
    private BuffContent _FriendBuffContent;
    [SerializeField]
    private BuffContent _EnemyBuffContent;
    [SerializeField]
    private NormalCard _CardPrefab;
    [SerializeField]
    private CardGroup _CardGroup;

    //回合
    [SerializeField]
    private GameObject _RoundGo;
    [SerializeField]
    private GameObject[] _LightGo;
    [SerializeField]
    private Image _RuondImage;

    /// <summary>
    /// Maps EntityId to the spawned card object for each side. Dictionary.Add throws on a repeated
    /// key, so EntityIds within one hand must be unique.
    /// </summary>
    Dictionary<string, GameObject> EnemyCardDic = new Dictionary<string, GameObject>();
    Dictionary<string, GameObject> FriendCardDic = new Dictionary<string, GameObject>();

    /// <summary>
    /// Compares the local seat with the attacker's seat, then with the defender's. When it matches
    /// neither, the viewer is spectating and the attacker is placed on the friend side.
    /// </summary>
    void InitEnemyFriend()
    {
        BattleManager battleMgr = Singleton<FightSvc>.Instance.GetBattleMgr();
        if (battleMgr.Atker.SeatId == Singleton<FightSvc>.Instance.GetSelfSeatId())
        {
            _FriendSeatId = battleMgr.Atker.SeatId;
            _EnemySeatId = battleMgr.Defer.SeatId;
            IsJoinBattle = true;
        }
        else if (battleMgr.Defer.SeatId == Singleton<FightSvc>.Instance.GetSelfSeatId())
        {
            _FriendSeatId = battleMgr.Defer.SeatId;
            _EnemySeatId = battleMgr.Atker.SeatId;
            IsJoinBattle = true;
        }
        else //就在围观
        {
            _FriendSeatId = battleMgr.Atker.SeatId;
            _EnemySeatId = battleMgr.Defer.SeatId;
            IsJoinBattle = false;
        }
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // Must run before the refreshes below, since they all look up cards and buffs by the two
        // seat ids.
        InitEnemyFriend();

        _UseBtn.gameObject.SetActive(IsJoinBattle);
        // Both turn overlays start hidden; RefreshChangeOperationPlayer may show them again.
        _OperationRoot.SetActive(false);
        _WaitAnotherImage.SetActive(false);
        RefreshFriendCards();
        RefreshEnemyCards();
        RefreshUseBtn();
        RefreshCardDesc();

        var battleMrg = Singleton<FightSvc>.Instance.GetBattleMgr();
        // The turn overlays are synced here only when the defender already holds cards. Otherwise
        // they stay hidden until a WaitOption event arrives.
        if(battleMrg.Defer.GetCardList().Count > 0)
        {
            RefreshChangeOperationPlayer();
        }

        _FriendBattleHpBar.SetData(_FriendSeatId);
        _EnemyBattleHpBar.SetData(_EnemySeatId);

        // Both buff panels are limited to the InPK scope and are torn down again in Exit.
        _EnemyBuffContent.Enter(new UIData.BuffContentData() { SeatId = _EnemySeatId, Scope = CabalaScope.InPK });
        _FriendBuffContent.Enter(new UIData.BuffContentData() { SeatId = _FriendSeatId, Scope = CabalaScope.InPK });

        RefreshRound();
    }

    public override void Exit()
    {
        _EnemyBuffContent.Exit();
        _FriendBuffContent.Exit();
        base.Exit();
    }

    public override void Register()
    {
        // Every listener added here has a matching RemoveListener in UnRegister. A new event needs
        // both, or its handler stays subscribed.
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataBuff, OnUpDataBuffEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataBattleNewRound, OnBattleNewRoundEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataBattleCards, OnBattleUpDataCardsEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.HandFightCardsFinished, OnHandFCardFinishedEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.BattleHandCards, OnPlayCardsEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOption, OnWaitOptionEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataBuff, OnUpDataBuffEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataBattleNewRound, OnBattleNewRoundEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataBattleCards, OnBattleUpDataCardsEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.HandFightCardsFinished, OnHandFCardFinishedEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.BattleHandCards, OnPlayCardsEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOption, OnWaitOptionEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    void OnPlayCardsEvent(EventBaseData data)
    {
        BattlePlayerCardEventData tData = data as BattlePlayerCardEventData;
        // Bars and buff panels are hidden while a card-play page animates. They are shown again in
        // the completion callback, just before the event's own Callback is passed control. Only
        // equip and feed cards are handled.
        HideHpBar();
        if (tData.CardType == BattlePlayerCardEventData.ECardType.EquipCard)
        {
            PlayEquipCard(tData.AtkCard, tData.DefCard, () =>
            {
                ShowHpBar();
                tData.Callback();
            });
        }
        else if (tData.CardType == BattlePlayerCardEventData.ECardType.FeedCard)
        {
            PlayFeedCard(tData.AtkCard, tData.DefCard, () =>
            {
                ShowHpBar();
                tData.Callback();
            });
        }
    }

    /// <summary>
    /// Besides the HP bars, also hides both buff panels.
    /// </summary>
    public void HideHpBar()
    {
        _FriendBattleHpBar.gameObject.SetActive(false);
        _EnemyBattleHpBar.gameObject.SetActive(false);
        _FriendBuffContent.gameObject.SetActive(false);
        _EnemyBuffContent.gameObject.SetActive(false);
    }

    public void ShowHpBar()
    {
        _FriendBattleHpBar.gameObject.SetActive(true);
        _EnemyBattleHpBar.gameObject.SetActive(true);
        _FriendBuffContent.gameObject.SetActive(true);
        _EnemyBuffContent.gameObject.SetActive(true);
    }

    /// <summary>
    /// Once hand-card play ends, both the turn overlay and the waiting image are hidden.
    /// </summary>
    void OnHandFCardFinishedEvent(EventBaseData data)
    {
        _OperationRoot.SetActive(false);
        _WaitAnotherImage.SetActive(false);
    }

    void OnBattleNewRoundEvent(EventBaseData data)
    {
        RefreshRound();
    }

    public void OnWaitOptionEvent(EventBaseData data)
    {
        RefreshChangeOperationPlayer();
        RefreshUseBtn();
    }

    /// <summary>
    /// Does nothing when there is no pending wait option. During HandFCardOp it shows the turn
    /// overlay, and shows the waiting image when the local seat may not act. During
    /// AnsForSheMingYiJiOp it only toggles the waiting image and leaves the overlay as it was. Any
    /// other option hides both.
    /// </summary>
    public void RefreshChangeOperationPlayer()
    {
        var fightMrg = Singleton<FightSvc>.Instance;
        if (fightMrg.WaitOp == null)
        {
            return;
        }
        if (fightMrg.WaitOp.CurWatiOpName == ClientCmd.WaitOption.HandFCardOp)
        {
            _OperationRoot.SetActive(true);
            if (fightMrg.WaitOp.IsCanOperationPlayer(fightMrg.GetSelfSeatId()))
            {
                _WaitAnotherImage.SetActive(false);
            }
            else
            {
                _WaitAnotherImage.SetActive(true);
            }
        }
        else if (fightMrg.WaitOp.CurWatiOpName == ClientCmd.WaitOption.AnsForSheMingYiJiOp)
        {
            if (fightMrg.WaitOp.IsCanOperationPlayer(fightMrg.GetSelfSeatId()))
            {
                _WaitAnotherImage.SetActive(false);
            }
            else
            {
                _WaitAnotherImage.SetActive(true);
            }
        }
        else
        {
            _WaitAnotherImage.SetActive(false);
            _OperationRoot.SetActive(false);
        }
    }

    /// <summary>
    /// A seat id that matches neither side refreshes nothing.
    /// </summary>
    public void RefreshHp(int seatId)
    {
        if (_EnemySeatId == seatId)
        {
            _EnemyBattleHpBar.RefreshHp();
        }
        else if (_FriendSeatId == seatId)
        {
            _FriendBattleHpBar.RefreshHp();
        }
    }

    void OnClickCardEvent(NormalCard card)
    {
        // Clicking the card that is already selected (same EntityId) is ignored, so the text and
        // button are not rebuilt.
        if (_CurChooseCard != null)
        {
            if (_CurChooseCard.GetCardModel().EntityId == card.GetCardModel().EntityId)
            {
                return;
            }
        }
        _CurChooseCard = card;
        RefreshCardDesc();
        RefreshUseBtn();
    }

    /// <summary>
    /// The button is usable only when three things hold. The selected card must be in the friend's
    /// hand, so selecting an enemy card keeps it disabled. The pending option must be HandFCardOp,
    /// and the friend seat must be allowed to act.
    /// </summary>
    void RefreshUseBtn()
    {
        bool can = false;
        if (_CurChooseCard != null)
        {
            var fightSvc = Singleton<FightSvc>.Instance;
            if (fightSvc.GetBattleMgr().IsPlayerHaveCard(_FriendSeatId, _CurChooseCard.GetComponent<NormalCard>().GetCardModel().EntityId))
            {
                if (fightSvc.WaitOp != null
                    && fightSvc.WaitOp.CurWatiOpName == ClientCmd.WaitOption.HandFCardOp
                    && fightSvc.WaitOp.IsCanOperationPlayer(_FriendSeatId))
                {
                    can = true;
                }
            }
        }
        _UseBtn.interactable = can;
    }

    void RefreshCardDesc()
    {
        // With no selection, the name is cleared and the default prompt text is shown.
        if (_CurChooseCard == null)
        {
            _CardNameText.text = string.Empty;
            _CardDescText.text = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.BattleDefaultChooseOneCard);
            return;
        }
        var model = _CurChooseCard.GetCardModel();
        var cardCfg = model.CardCfg;
        _CardNameText.text = cardCfg.Name;
        string desc = string.Empty;
        // Equip text takes Desc2, the level's attack and the speed, in that order. The longer
        // template, which adds Desc as a fourth argument, is used only when Desc is not empty.
        if (cardCfg.CardType == CardType.EquipCard)
        {
            var info = cardCfg as EquipCardInfo;
            var lvInfo = model.GetLvInfo() as EquipCardLvInfo;
            if (info.Desc != string.Empty)
            {
                desc = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.EquipCardDescWithIntroduce), info.Desc2, lvInfo.EquipAbility.Att, info.Speed, info.Desc);
            }
            else
            {
                desc = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.EquipCardDesc), info.Desc2, lvInfo.EquipAbility.Att, info.Speed);
            }
        }
        else if (cardCfg.CardType == CardType.FeedCard)
        {
            var info = cardCfg as FeedCardInfo;
            desc = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.FeedCardDesc), info.Desc2, info.Speed, info.Desc);
        }
        _CardDescText.text = desc;
    }

    void RefreshRound()
    {
        int round = Singleton<FightSvc>.Instance.GetBattleMgr().BattleTurn;

        // A light is on when its index is below the turn count. For example, turn 2 turns lights 0
        // and 1 on and light 2 off.
        for (int i = 0; i < 3; i++)
        {
            _LightGo[i].SetActive(i < round);
        }

        _RuondImage.sprite = Singleton<HelpSvc>.Instance.GetImg_Round(Singleton<FightSvc>.Instance.GetBattleMgr().BattleTurn);
    }

    /// <summary>
    /// Tick value of the last accepted Use click; it starts at 0, so the first click always passes.
    /// </summary>
    private long lastClickedTimestamp;

    void OnBattleUpDataCardsEvent(EventBaseData data)
    {
        RefreshFriendCards();
        RefreshEnemyCards();
    }

    public void OnUseCardBtnClick()
    {
        long time = System.DateTime.Now.Ticks;
        // DateTime ticks are 100 ns, so 10,000,000 ticks is one second. Clicks within a second of
        // the last accepted one are dropped. The timestamp is updated even when no card turns out
        // to be selected.
        if (time - lastClickedTimestamp < 10000000)
        {
            return;
        }
        lastClickedTimestamp = time;

        if (_CurChooseCard == null)
        {
            return;
        }
        // Only one feed card may be played per round. A repeat is refused with a toast before
        // UseCard is reached.
        if (_CurChooseCard.GetCardModel().CardCfg.CardType == CardType.FeedCard)
        {
            bool isPlayed = Singleton<FightSvc>.Instance.GetBattleMgr().IsPlayedFeedCard(_FriendSeatId);
            if (isPlayed)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.OneRoundOneFeedCard);
                return;
            }

        }
        _CurChooseCard.UseCard();
        // The click sound plays only for a click that reached UseCard.
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    #region Refresh Card
    /// <summary>
    /// Rebuilds the friend hand from scratch. It clears the selection and empties the shared card
    /// group, which RefreshEnemyCards does not do. Every caller here runs this before
    /// RefreshEnemyCards, so the group is empty before both hands add to it again.
    /// </summary>
    public void RefreshFriendCards()
    {
        foreach (var item in FriendCardDic)
        {
            var script = item.Value.GetComponent<NormalCard>();
            // The widget is detached from the card group before its object is destroyed.
            script.SetGroup(null);
            Destroy(item.Value);
        }
        FriendCardDic.Clear();

        _CurChooseCard = null;
        RefreshCardDesc();
        RefreshUseBtn();

        _CardGroup.Clear();

        List<CardModel> myCardList = Singleton<FightSvc>.Instance.GetBattleMgr().GetBattleCardList(_FriendSeatId);
        // The feed-card lock is read from the fight player's BuffMgr. The equip adjustments below
        // read from the battle player's model.
        var buffMgr = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(_FriendSeatId).BuffMgr;
        if (myCardList != null)
        {
            foreach (var model in myCardList)
            {
                NormalCard card = Instantiate<NormalCard>(_CardPrefab);
                card.SetData(model);
                card.SetClickedCallBack(OnClickCardEvent);
                card.transform.SetParent(_FriendCardContent.transform, false);
                card.Camp = NormalCard.ECardCamp.Friend;
                card.SetGroup(_CardGroup);
                if (model.CardCfg.CardType == CardType.FeedCard)
                {
                    // With the NotUseFeedCard buff, feed cards stay visible but cannot be clicked
                    // and are kept out of the card group.
                    if (buffMgr.IsHaveBuff(EBuffEffect.NotUseFeedCard))
                    {
                        card.SetInteractable(false);
                        card.SetGroup(null);
                    }
                }
                else if (model.CardCfg.CardType == CardType.EquipCard)
                {
                    // Shown attack is the buff offset, plus the enemy's offset when ZhanDouNuHou
                    // is active, plus the private-weapon bonus for private cards. The bonus is cut
                    // to an int. For example, 5 + 3 + 2.7 gives 10. Speed gets only its buff
                    // offset.
                    var battleModel = Singleton<FightSvc>.Instance.GetBattleMgr().GetBattlePlayer(_FriendSeatId);
                    int atkOffset = battleModel.PlayerModel.GetEquipAtkOffsetByBuff();
                    var enemyModel = Singleton<FightSvc>.Instance.GetBattleMgr().GetBattlePlayer(_EnemySeatId);
                    if (battleModel.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.ZhanDouNuHou))
                    {
                        atkOffset += enemyModel.PlayerModel.GetEquipAtkOffsetToEnemy();
                    }
                    if (model.IsPrivateCard())
                    {
                        int addiAtk = (int)Singleton<FightSvc>.Instance.GetAddiPropsByPartSmrs(battleModel.PlayerModel, EAddiProe.Addi_PrivateWeapon_Atk);
                        atkOffset += addiAtk;
                    }

                    card.ResetEquipCardAtk(atkOffset);
                    var speedOffset = battleModel.PlayerModel.GetEquipSpeedOffsetByBuff();
                    card.ResetCardSpeed(speedOffset);
                }
                FriendCardDic.Add(model.EntityId, card.gameObject);
            }
        }
    }

    /// <summary>
    /// Mirrors RefreshFriendCards with the sides swapped. It leaves the selection and the card
    /// group alone, relying on the friend rebuild having cleared them.
    /// </summary>
    public void RefreshEnemyCards()
    {
        foreach (var item in EnemyCardDic)
        {
            var script = item.Value.GetComponent<NormalCard>();
            script.SetGroup(null);
            Destroy(item.Value);
        }
        EnemyCardDic.Clear();
        var buffMgr = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(_EnemySeatId).BuffMgr;

        List<CardModel> enemyCardList = Singleton<FightSvc>.Instance.GetBattleMgr().GetBattleCardList(_EnemySeatId);
        if (enemyCardList != null)
        {
            foreach (var model in enemyCardList)
            {
                NormalCard card = Instantiate<NormalCard>(_CardPrefab);
                card.SetData(model);
                card.SetClickedCallBack(OnClickCardEvent);
                card.Camp = NormalCard.ECardCamp.Enemy;
                card.transform.SetParent(_EnemyCardContent.transform, false);

                card.SetGroup(_CardGroup);
                if (model.CardCfg.CardType == CardType.FeedCard)
                {
                    if (buffMgr.IsHaveBuff(EBuffEffect.NotUseFeedCard))
                    {
                        card.SetInteractable(false);
                        card.SetGroup(null);
                    }
                }
                else if (model.CardCfg.CardType == CardType.EquipCard)
                {
                    // Same attack rule as for the friend hand, with the friend's offset added
                    // under ZhanDouNuHou.
                    var battleModel = Singleton<FightSvc>.Instance.GetBattleMgr().GetBattlePlayer(_EnemySeatId);
                    int atkOffset = battleModel.PlayerModel.GetEquipAtkOffsetByBuff();
                    var friendModel = Singleton<FightSvc>.Instance.GetBattleMgr().GetBattlePlayer(_FriendSeatId);
                    if (battleModel.PlayerModel.BuffMgr.IsHaveBuff(EBuffEffect.ZhanDouNuHou))
                    {
                        atkOffset += friendModel.PlayerModel.GetEquipAtkOffsetToEnemy();
                    }
                    if (model.IsPrivateCard())
                    {
                        int addiAtk = (int)Singleton<FightSvc>.Instance.GetAddiPropsByPartSmrs(battleModel.PlayerModel, EAddiProe.Addi_PrivateWeapon_Atk);
                        atkOffset += addiAtk;
                    }

                    card.ResetEquipCardAtk(atkOffset);
                    var speedOffset = battleModel.PlayerModel.GetEquipSpeedOffsetByBuff();
                    card.ResetCardSpeed(speedOffset);
                }
                
                EnemyCardDic.Add(model.EntityId, card.gameObject);
            }
        }
    }

    /// <summary>
    /// Only buffs whose config CareFactor is 2, 5 or 11 cause a rebuild; any other buff change
    /// leaves both hands as they are.
    /// </summary>
    void OnUpDataBuffEvent(EventBaseData data)
    {
        var tData = data as UpDataBuffEventData;
        var cfg = Singleton<CabalaCfgCollection>.Instance.GetCfgRow(tData.BuffId);
        if (cfg.CareFactor == 2
            ||cfg.CareFactor == 5
            || cfg.CareFactor == 11
            )
        {
            //刷新双方的卡牌是否能使用
            RefreshFriendCards();
            RefreshEnemyCards();
        }
    }
    #endregion

    #region Operation Card
    /// <summary>
    /// Finds the start positions of both cards, then opens the feed-card animation page in the
    /// bottom layer. Cb is passed through for the page to call when it finishes.
    /// </summary>
    public void PlayFeedCard(CardModel atkCard, CardModel defCard, System.Action Cb)
    {
        Vector3 atkPos;
        Vector3 defPos;
        GetCardPos(atkCard, defCard, out atkPos, out defPos);
        FightPageMgr.Instance.Show<BattleHandFeedCardPage>(new UIData.BattleHandCardData(atkCard, defCard, atkPos, defPos, Cb), FightPageMgr.EPageContent.Bottom);
    }

    public void PlayEquipCard(CardModel atkCard, CardModel defCard, System.Action Cb)
    {
        Vector3 atkPos;
        Vector3 defPos;
        GetCardPos(atkCard, defCard, out atkPos, out defPos);
        FightPageMgr.Instance.Show<BattleHandEquipCardPage>(new UIData.BattleHandCardData(atkCard, defCard, atkPos, defPos, Cb), FightPageMgr.EPageContent.Bottom);
    }

    /// <summary>
    /// The attacker's card is looked up in the hand of whichever side holds the attacking seat, and
    /// the defender's card in the other hand. A null card, or one no longer in its dictionary,
    /// leaves its position at Vector3.zero.
    /// </summary>
    public void GetCardPos(CardModel atkCard, CardModel defCard, out Vector3 atkPos, out Vector3 defPos)
    {
        var battleMrg = Singleton<FightSvc>.Instance.GetBattleMgr();
        atkPos = Vector3.zero;
        defPos = Vector3.zero;
        if (battleMrg.Atker.SeatId == _FriendSeatId)
        {
            if (atkCard != null && FriendCardDic.ContainsKey(atkCard.EntityId))
            {
                var atkCardGo = FriendCardDic[atkCard.EntityId];
                atkPos = GetCardPos(atkCardGo);
            }
            if (defCard != null && EnemyCardDic.ContainsKey(defCard.EntityId))
            {
                var defCardGo = EnemyCardDic[defCard.EntityId];
                defPos = GetCardPos(defCardGo);
            }
        }
        else if (battleMrg.Atker.SeatId == _EnemySeatId)
        {
            if (atkCard != null && EnemyCardDic.ContainsKey(atkCard.EntityId))
            {
                var atkCardGo = EnemyCardDic[atkCard.EntityId];
                atkPos = GetCardPos(atkCardGo);
            }
            if (defCard != null && FriendCardDic.ContainsKey(defCard.EntityId))
            {
                var defCardGo = FriendCardDic[defCard.EntityId];
                defPos = GetCardPos(defCardGo);
            }
        }
    }

    public Vector3 GetCardPos(GameObject go)
    {
        // The world position is turned into this page's local space, which is the space handed to
        // the animation pages.
        Vector3 pos = this.transform.InverseTransformPoint(go.transform.position);
        return pos;
    }

    #endregion

    void OnNewFightGuideStartEvent(EventBaseData data)
    {
        var tData = data as FightNewGuideStartEventData;
        // The card-description hint is shown only for step 3 of the NewJueDou guide; the finish
        // handler hides it again for the same step.
        if (tData.Cfg.Name == "NewJueDou" && tData.Cfg.Step == 3)
        {
            _GuideCardDescImage.SetActive(true);
        }
    }

    void OnNewFightGuideFinishEvent(EventBaseData data)
    {
        var tData = data as FightNewGuideFinishEventData;
        if (tData.Cfg.Name == "NewJueDou" && tData.Cfg.Step == 3)
        {
            _GuideCardDescImage.SetActive(false);
        }
    }
}
