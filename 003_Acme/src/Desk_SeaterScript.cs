/*
 * Drives one seat on the desk (room) page: it fills in the seat's player name, head, rank image,
 * escape rate, title cell, status flags and action buttons, and poses a 3D character model.
 * SetData is the entry point: it keeps the desk and seater models, runs the matching-mode or
 * custom-mode refresh, then the shared refresh and the 3D refresh. Later calls such as
 * RefreshHandupOrHandDown, RefreshDeskOwner and OrderPlay update parts of the seat using the
 * models SetData stored. The seat listens for chat events for as long as it exists and shows a
 * chat bubble when one names its seat. Button clicks either send lobby requests for this seat's
 * _SeatId or dispatch community events carrying the seat id and a screen position.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Acme.Client.FightModel;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System;
using Acme.Protoes;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using AcmeFramework;

/// <summary>
/// 座位 脚本
/// </summary>
internal class Desk_SeaterScript : RectTransformBaseScript
{

    #region 属性声明

    /// <summary>
    /// Seat number of this slot; compared with the desk's MaxSeatNum and sent with add-robot,
    /// change-talent and clear-seat requests.
    /// </summary>
    [SerializeField]
    protected int _SeatId;


    [SerializeField]
    private Text _PlayerNameText;

    [SerializeField]
    private RectTransform _HeadContent;

    [SerializeField]
    private Text _EscapeRateText;

    [SerializeField]
    private Text _ScoreText;

    [SerializeField]
    private Image _DuanWei;

    [SerializeField]
    private Transform _ChengHaoContent;

    [SerializeField]
    private ChengHaoCell _ChengHaoCellPrefab;

    [SerializeField]
    private Pivot_3DChaScript _Pivot_3DChaScript;

    [SerializeField]
    private RectTransform _PopListRoot;

    /// <summary>
    /// Shown only for a non-owner seat in custom mode whose player status is Handup.
    /// </summary>
    [SerializeField]
    private GameObject _HandupFlagImage;
    [SerializeField]
    public GameObject _DeskOwnerFlag;

    [SerializeField]
    public BubbleChatBubble BubbleChat;

    [SerializeField]
    public DeskOrderItem OrderItem;


    [SerializeField]
    private Button _AddRobotBtn;

    [SerializeField]
    private Button _KickOutRobotBtn;

    [SerializeField]
    private Button _InviteBtn;

    [SerializeField]
    private Button _ChangeCharactorBtn;

    [SerializeField]
    private Button _ChangeTalentBtn;

    [SerializeField]
    private Button _KickOutPlayerBtn;

    /// <summary>
    /// Background behind the action buttons; RefreshBtnBg turns it on whenever any of the
    /// interactive buttons is active.
    /// </summary>
    [SerializeField]
    private Image _BtnBg;

    /// <summary>
    /// Cover shown when this seat number exceeds the desk's MaxSeatNum.
    /// </summary>
    [SerializeField]
    private GameObject _NotActiveSeater;
    /// <summary>
    /// Page that owns this seat; OnInvitePlayerBtnClicked checks it for null before using it.
    /// </summary>
    [HideInInspector]
    public DeskPageScript DeskPage;
    #endregion

    /// <summary>
    /// Both models are set in SetData; mSeaterModel is null for an empty seat, and most refresh
    /// methods branch on that.
    /// </summary>
    private DeskModel mDeskModel;
    private SeaterModel mSeaterModel;
    #region Init
    /// <summary>
    /// Head widget created in Awake; every refresh path updates it, so SetData must not run before
    /// Awake.
    /// </summary>
    private HeadCompScript mHead;
    protected override void Awake()
    {
        base.Awake();
        // Clears any children under the head container first, so only the head added here remains.
        _HeadContent.DestroyChildren();
        // Clicking the head opens the player detail page through OnHeadBtnClicked.
        mHead = Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetCb(x =>
        {
            this.OnHeadBtnClicked();
        });
    }

    protected override void Start()
    {
        base.Start();
        this.OrderItem.gameObject.SetActive(false);
        // Subscribed here and removed in OnDestroy, so the handler never outlives the seat.
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.Chat, OnBubbleChatEvent);
        //设置默认朝向
        LookAtScript mLookAt = _Pivot_3DChaScript.GetComponent<LookAtScript>();
        // Indexing [0] needs at least one object tagged UICamera in the scene; the character then
        // turns to face that camera.
        GameObject mUICamera = GameObject.FindGameObjectsWithTag("UICamera")[0];
        mLookAt._TarTrans = mUICamera.transform;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.Chat, OnBubbleChatEvent);
    }

    #endregion

    #region Logic

    public virtual void SetData(DeskModel deskModel, SeaterModel seaterModel)
    {
        this.mDeskModel = deskModel;
        this.mSeaterModel = seaterModel;
        // For example, seat 5 on a desk whose MaxSeatNum is 4 shows the cover.
        _NotActiveSeater.SetActive(_SeatId > this.mDeskModel.DeskBaseModel.MaxSeatNum);
        if (this.mDeskModel.IsMatching())//房间是匹配中 与自定义对战头像显示互斥
        {
            this.RefreshMatching();
        }
        else
        {
            this.RefreshCustom();//只在自定义有需求
        }

        // Runs after the mode refresh because it overwrites the name text, shows the score and
        // escape texts the mode methods hid, and RefreshBtnBg reads the button states those
        // methods have just set.
        this.RefreshPublic();
        this.Refresh3DCha();
    }


    /// <summary>
    /// 3d角色的显示与动作
    /// </summary>
    void Refresh3DCha()
    {
        // An empty seat clears the model; otherwise the character entity is loaded and moved onto
        // layer 5 with all of its children.
        if (mSeaterModel == null)
        {
            this._Pivot_3DChaScript.Clear();
        }
        else
        {
            GameObject mChaGO = this._Pivot_3DChaScript.Init(mSeaterModel.CharacterEntity);
            //给指定位子加上踏板
            Singleton<ActivitySvc>.Instance.Dress_黑化魔王(this.mDeskModel, this.mSeaterModel, mChaGO.GetComponent<ChaFbx>());
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mChaGO, 5);
            Refresh3DChaAnim();
        }


    }

    void Refresh3DChaAnim()
    {
        // The character walks when the player is in Handup status or owns the desk, and idles
        // otherwise; mSeaterModel must not be null here.
        if (mSeaterModel.Status == PlayerStatus.Handup || this.SeaterIsDeskOwner())
            this._Pivot_3DChaScript.Walk();
        else
            this._Pivot_3DChaScript.Idle();
    }
    #region EventHandler

    void OnBubbleChatEvent(EventBaseData data)
    {
        ChatEventData mChatDate = data as ChatEventData;
        // Only the bubble of the seat whose SeatId matches the event speaks; empty seats ignore
        // chat.
        if (this.mSeaterModel != null && mChatDate.SeatId == this.mSeaterModel.SeatId)
            this.BubbleChat.BubbleSay(mChatDate.Content);
    }
    #endregion

    /// <summary>
    /// Updates a seat after a Handup status change without a full SetData.
    /// </summary>
    public void RefreshHandupOrHandDown()
    {
        if (!mDeskModel.IsMatching())//自定义舞台才有
        {
            // In custom mode the change-character button is locked while the seater is in Handup
            // status; this runs even for the owner's seat.
            _ChangeCharactorBtn.interactable = mSeaterModel.Status != PlayerStatus.Handup;
        }
        if (this.SeaterIsDeskOwner())
        {
            // The owner's seat stops here, so its flags, kick button and animation stay as they
            // were.
            return;
        }
        //匹配舞台 没有托管结束的概念

        if (!mDeskModel.IsMatching())//自定义舞台才有
        {
            _HandupFlagImage.SetActive(mSeaterModel.Status == PlayerStatus.Handup);

            //如果自己是房主 显示踢人按钮
            if (mDeskModel.SelfIsDeskOwner())
                if (mSeaterModel.Status != PlayerStatus.Handup)
                    _KickOutPlayerBtn.gameObject.SetActive(true);
                else
                    _KickOutPlayerBtn.gameObject.SetActive(false);
            //背景显示 与按钮互斥
            RefreshBtnBg();
        }
        Refresh3DChaAnim();
    }
    #region 逻辑方法

    /// <summary>
    /// 匹配模式刷新
    /// </summary>
    void RefreshMatching()
    {
        this._AddRobotBtn.gameObject.SetActive(false);
        this._InviteBtn.gameObject.SetActive(false);
        this._KickOutRobotBtn.gameObject.SetActive(false);
        this._ChangeCharactorBtn.gameObject.SetActive(false);
        this._ChangeTalentBtn.gameObject.SetActive(false);




        this._PlayerNameText.text = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.PlayerNamePlace);
        this.mHead.SetLoading(true);
        this.mHead.SetLv(null);
        // Passing 0 clears the title container without adding a cell.
        this.RefreshChengHao(0);
        _ScoreText.gameObject.SetActive(false);
        _EscapeRateText.gameObject.SetActive(false);
        _HandupFlagImage.SetActive(false);
        _DeskOwnerFlag.SetActive(false);
        _KickOutPlayerBtn.gameObject.SetActive(false);
        // Only the local player's own seat gets a button: change-character in the MoWang lobby
        // pattern, change-talent in every other pattern.
        if (this.mSeaterModel != null &&
            this.mSeaterModel.GetPlayerEntity().PlayerId == Singleton<PlayerSvc>.Instance.Player.PlayerId)//如果是自己 显示技能选择按钮
        {
            if (mDeskModel.LobbyPattern() == Lobby_LobbyPattern.MoWang)//临时的 设计需求决策有问题 决策优先
            {
                this._ChangeCharactorBtn.gameObject.SetActive(true);
            }
            else
            {
                this._ChangeTalentBtn.gameObject.SetActive(true);
                // Sets the talent button label to the current default equip-card group name.
                this.RefreshCurTalentBtn();
            }

        }
    }
    /// <summary>
    /// 自定义与休闲模式刷新
    /// </summary>
    void RefreshCustom()
    {
        // Empty seat: only the desk owner sees the add-robot and invite buttons, and the rest of
        // the seat shows placeholders.
        if (this.mSeaterModel == null)
        {
            this._PlayerNameText.text = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.PlayerNamePlace);
            this._AddRobotBtn.gameObject.SetActive(this.SelfIsDeskOwner());
            this._InviteBtn.gameObject.SetActive(this.SelfIsDeskOwner());
            this._KickOutRobotBtn.gameObject.SetActive(false);
            this._ChangeCharactorBtn.gameObject.SetActive(false);
            this._ChangeTalentBtn.gameObject.SetActive(false);

            this.mHead.SetLoading(true);
            this.mHead.SetLv(null);
            this.RefreshChengHao(0);
            _ScoreText.gameObject.SetActive(false);
            _EscapeRateText.gameObject.SetActive(false);
            _HandupFlagImage.SetActive(false);
            _DeskOwnerFlag.SetActive(false);
            _KickOutPlayerBtn.gameObject.SetActive(false);
        }
        else
        {
            // Occupied seat: every action button is hidden first, then the rules below turn on the
            // ones that apply.
            this._AddRobotBtn.gameObject.SetActive(false);
            this._InviteBtn.gameObject.SetActive(false);
            this._KickOutRobotBtn.gameObject.SetActive(false);
            this._KickOutPlayerBtn.gameObject.SetActive(false);
            this._ChangeCharactorBtn.gameObject.SetActive(false);
            this._ChangeTalentBtn.gameObject.SetActive(false);

            if (this.mSeaterModel.GetPlayerEntity().PlayerId == Singleton<PlayerSvc>.Instance.Player.PlayerId)//如果是自己 显示角色选择按钮
            {
                this._ChangeCharactorBtn.gameObject.SetActive(true);
                this._ChangeCharactorBtn.interactable = this.mSeaterModel.Status != PlayerStatus.Handup;//如果是托管状态 不允许选择
            }

            // The local owner can kick any seat except their own, but only while that seater is
            // not in Handup status.
            if (this.SelfIsDeskOwner() && !this.SeaterIsDeskOwner())
            {
                if (mSeaterModel.Status != PlayerStatus.Handup)
                    _KickOutPlayerBtn.gameObject.SetActive(true);
                else
                    _KickOutPlayerBtn.gameObject.SetActive(false);
            }

            // A virtual-player seat also gets the kick-robot button when the local player owns the
            // desk; both kick buttons send the same clear-seat request.
            if (this.SelfIsDeskOwner() && !this.SeaterIsDeskOwner() && this.mSeaterModel.SeaterType == ESeaterType.VirtualPlayer)
            {
                this._KickOutRobotBtn.gameObject.SetActive(true);

            }
            PlayerEntity mPlayer = this.mSeaterModel.GetPlayerEntity();




            // The Handup flag and the owner flag never show together, because the Handup flag
            // excludes the owner's seat.
            _HandupFlagImage.SetActive(!SeaterIsDeskOwner() && mSeaterModel.Status == PlayerStatus.Handup);
            _DeskOwnerFlag.SetActive(this.SeaterIsDeskOwner());
        }
    }


    /// <summary>
    /// 通用刷新
    /// </summary>
    void RefreshPublic()
    {
        if (this.mSeaterModel != null)
        {

            _EscapeRateText.gameObject.SetActive(true);
            _ScoreText.gameObject.SetActive(true);
            this._PlayerNameText.text = this.mSeaterModel.GetPlayerEntity().NickName;
            PlayerEntity mPlayer = this.mSeaterModel.GetPlayerEntity();
            this.mHead.SetHead(mPlayer);
            this.mHead.SetLoading(false);
            this.mHead.SetLv(mPlayer.PlayerLv);
            // Virtual players that do not own the desk show no score or escape rate, and their
            // rank image is left unchanged.
            if (this.mSeaterModel.SeaterType == ESeaterType.VirtualPlayer && !this.SeaterIsDeskOwner())
            {
                _ScoreText.gameObject.SetActive(false);
                _EscapeRateText.gameObject.SetActive(false);
            }
            else
            {
                // The rank image is computed from the points of the current lobby pattern;
                // patterns without a case of their own fall through to the Freedom points.
                switch (mDeskModel.LobbyPattern())
                {
                    default:
                    case Lobby_LobbyPattern.Freedom:
                        _DuanWei.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Singleton<DuanWeiLvCfgCollection>.Instance.GetDuanWeiLvInfoByExp(mPlayer.AccPoint_Freedom)); break;
                    case Lobby_LobbyPattern.Group:
                        _DuanWei.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Singleton<DuanWeiLvCfgCollection>.Instance.GetDuanWeiLvInfoByExp(mPlayer.AccPoint_Group)); break;

                    case Lobby_LobbyPattern.JiDou:
                        _DuanWei.sprite = Singleton<HelpSvc>.Instance.GetDuanWeiImg(Singleton<DuanWeiLvCfgCollection>.Instance.GetDuanWeiLvInfoByExp(mPlayer.AccPoint_JiDou)); break;
                }
                // The escape rate counts escapes against fights across all four modes.
                int FightCntSum = mPlayer.FightCnt_Freedom + mPlayer.FightCnt_Group + mPlayer.FightCnt_JiDou + mPlayer.FightCnt_XiuXian;
                float mEscapeRate = 0;
                if (FightCntSum != 0)
                {
                    // Escape percentage rounded to a whole number; for example, 7 escapes in 30
                    // fights gives 700 / 30 = 23.33, which shows as 23. With no fights the rate
                    // stays 0, so there is no division by zero.
                    mEscapeRate = ((float)(100 * mPlayer.EscapeCnt)) / FightCntSum;
                    mEscapeRate = (float)Math.Round(mEscapeRate);
                    if (mEscapeRate < 1 && mEscapeRate != 0)
                    {
                        mEscapeRate = 1;
                    }

                }
                _EscapeRateText.text = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.EscapeRate), (mEscapeRate));
            }
            Debug.Log(string.Format("{0}:{1}",mPlayer.NickName,mPlayer.ChengHaoEid));
            // An id of 0 or below leaves the title area empty.
            this.RefreshChengHao(mPlayer.ChengHaoEid);
        }
        this.RefreshBtnBg();

    }

    public SeaterModel GetSeaterModel()
    {
        return this.mSeaterModel;
    }



    /// <summary>
    /// 显示顺序 进入讨论状态后 进入下一次游戏前 有效
    /// </summary>
    public void OrderPlay(int order)
    {
        // Each call starts its own coroutine, and that coroutine calls Stop on the order item two
        // seconds later.
        this.OrderItem.SetData(order);
        this.OrderItem.gameObject.SetActive(true);
        this.StartCoroutine(this.OrderPlayStop());

    }
    IEnumerator OrderPlayStop()
    {
        yield return new WaitForSeconds(2f);
        this.OrderItem.Stop();
    }

    #endregion



    #region UI event
    /// <summary>
    /// Empty seats and virtual players do not open a detail page; real players open the player
    /// detail page for their id on the top page root.
    /// </summary>
    public void OnHeadBtnClicked()
    {
        if (mSeaterModel == null)
            return;
        if (mSeaterModel.SeaterType == ESeaterType.VirtualPlayer)
            return;
        RectTransform _TargetRootRT = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.PlayerDetailPage, mSeaterModel.GetPlayerEntity().PlayerId, _TargetRootRT);
    }
    public void OnChangeCharactorBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ClickChangeCharactorBtn);
    }

    public void OnChangeTalenBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        GameObject mUICamera = GameObject.FindGameObjectsWithTag("UICamera")[0];
        // Converts the pop-list anchor from world space to a screen point through the UI camera,
        // so the talent page can position itself there; RefreshCurTalentBtn is passed along as Cb.
        Vector2 p = RectTransformUtility.WorldToScreenPoint(mUICamera.GetComponent<Camera>(), _PopListRoot.transform.position);
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ChangeTalentPage, new ChangeTalentEventData() { SeatId = _SeatId, Pos = p ,
            Cb = this.RefreshCurTalentBtn
        });
    }

    public void OnAddRobotBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        GameObject mUICamera = GameObject.FindGameObjectsWithTag("UICamera")[0];
        // Same screen-point conversion as the talent button, sent with this seat's id to open the
        // add-robot page.
        Vector2 p = RectTransformUtility.WorldToScreenPoint(mUICamera.GetComponent<Camera>(), _PopListRoot.transform.position);
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.AddRobotPage, new AddRobotPageEventData() { SeatId = _SeatId,  Pos = p });
    }

    public void OnKickOutBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // Sends the same clear-seat request as the kick-player button, using this seat's id.
        Singleton<LobbySvc>.Instance.ReqClearSeat(_SeatId);
    }

    public void OnKickOutPlayerBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<LobbySvc>.Instance.ReqClearSeat(_SeatId);
    }


    public void OnInvitePlayerBtnClicked()
    {
        if (null != DeskPage)
            this.DeskPage.OnInivteBtnClicked();
    }


    #endregion

    #endregion

    #region 功能方法
    /// <summary>
    /// An empty seat is never the desk owner.
    /// </summary>
    public bool SeaterIsDeskOwner()
    {
        if (this.mSeaterModel == null)
            return false;
        return this.mDeskModel.IsDeskOwner(this.mSeaterModel.GetPlayerEntity().PlayerId);
    }
    bool SelfIsDeskOwner()
    {
        return this.mDeskModel.SelfIsDeskOwner();
    }
    public void RefreshDeskOwner()
    {
        _DeskOwnerFlag.SetActive(this.SeaterIsDeskOwner());
    }

    void RefreshChengHao(long id)
    {
        // Always clears the container, so at most one title cell exists after a call.
        _ChengHaoContent.DestroyChildren();
        if (id > 0)
        {
            ChengHaoCell mCell = _ChengHaoContent.AddChildFromPrefab<ChengHaoCell>(_ChengHaoCellPrefab.gameObject);
            mCell.SetData(id);
        }
      

    }
 
    /// <summary>
    /// 按钮的背景只有该舞台的有交互功能的按钮关闭时才会关闭
    /// 临时方法
    /// </summary>
    void RefreshBtnBg()
    {
        // The invite button is not among the buttons checked here.
        _BtnBg.gameObject.SetActive(_AddRobotBtn.gameObject.activeSelf || _KickOutRobotBtn.gameObject.activeSelf || _ChangeCharactorBtn.gameObject.activeSelf ||_ChangeTalentBtn.gameObject.activeSelf ||_KickOutPlayerBtn.gameObject.activeSelf);
    }
    void RefreshCurTalentBtn()
    {
        // Reads the default index from EquipCardSvc and shows that group's name as the button
        // label.
        int mDefaultIdx = Singleton<EquipCardSvc>.Instance.GetDefaultIdx();
        this._ChangeTalentBtn.GetComponentInChildren<Text>().text = Singleton<EquipCardSvc>.Instance.GetGroupName(mDefaultIdx);
    }
    #endregion







}
