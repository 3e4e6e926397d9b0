/*
 * Fight-screen pages that ask the player to pick a map tile, a card, one or more players, or
 * yes/no, plus a credits scroller and a discard animation. Each page reads its typed UIData in
 * Enter, reports the result by invoking that data's Cb delegate, and then calls Exit. Tile-picking
 * pages dispatch AreaInteractStart on entry and a matching AreaInteractFinish on exit through
 * FightNotificationCenter, and they receive AreaClicked events in return. Listeners added in
 * Register are removed by the same handlers in UnRegister. When a WaitOptionCancel event names a
 * page's own option, that page exits without invoking its callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Client.Rich.Def;
using Acme.Client.FightModel;
using Acme.Client.Rich;

/// <summary>
/// 查看路障信息页面。
/// </summary>
class ChooseMapInfoPage : PageBase
{
    /// <summary>
    /// Detail panel that is refreshed with the id and area type of each clicked tile.
    /// </summary>
    [SerializeField]
    private MapInfoPage _MapInfoPage;

    [SerializeField]
    private Button _CancelBtn;

    /// <summary>
    /// Tip panel shown during step 3 of the "NewCheckMapInfo" guide; _NewGuideWorld receives its
    /// text.
    /// </summary>
    [SerializeField]
    private GameObject _NewGuide;

    [SerializeField]
    private Text _NewGuideWorld;

    [SerializeField]
    private GameObject _NewGuideDirectionImage;

    /// <summary>
    /// All three handlers must be removed again in UnRegister, or the page would keep reacting to
    /// map clicks and guide steps after it closes.
    /// </summary>
    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        // SEE_MAP asks FightSvc to add time to the current wait, so viewing the map does not use
        // up the player's decision time.
        mIsAutoClosePage = true;
        Singleton<FightSvc>.Instance.ReqAddWaitTime(ClientCmd.CmdWaitOptionAddTime.SEE_MAP);

        // One_Any_Area lets any tile be clicked. Exit sends the finish event with the same reason,
        // so the two dispatches must stay paired.
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData
        {
            Reason = EAreaChooseReason.One_Any_Area,
        });

        Singleton<FightSvc>.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.MapStart);
    }

    public override void Exit()
    {
        // Dispatched before base.Exit, while the page is still in its open state.
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData
        {
            Reason = EAreaChooseReason.One_Any_Area,
        });

        Singleton<FightSvc>.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.MapFinish);

        base.Exit();
    }

    private void OnAreaClickedEvent(EventBaseData data)
    {
        // Assumes AreaClicked always carries AreaClickedEvnetData; any other payload makes the
        // cast null and the next line throws.
        AreaClickedEvnetData evnetData = data as AreaClickedEvnetData;
        _MapInfoPage.RefreshInfo(evnetData.Id, evnetData.AreaType);
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);

        // Cb is cleared after its first call, so a second cancel does not run it again.
        // ChoosePlayerPage passes its GoBack method here to show itself again.
        UIData.ChooseMapInfoData data = Data as UIData.ChooseMapInfoData;
        if (data != null && data.Cb != null)
        {
            data.Cb();
            data.Cb = null;
        }

        Exit();
    }

    private void OnFightGuideStartEvent(string name, int step)
    {
        // The guide key is the name followed by the step, e.g. "NewCheckMapInfo" and 2 give
        // "NewCheckMapInfo2".
        FightGuideInfo fightGuideInfo = Singleton<FightGuideCfgCollection>.Instance.GetFightGuideInfo(string.Format("{0}{1}", name, step));
        Singleton<HelpSvc>.Instance.ShowGuideFinger(base.gameObject, fightGuideInfo.BtnName);
    }

    private void OnFightGuideFinishEvent(string name, int step)
    {
        Singleton<HelpSvc>.Instance.HideGuideFinger();
    }

    private void OnNewFightGuideStartEvent(EventBaseData data)
    {
        FightNewGuideStartEventData evnetData = data as FightNewGuideStartEventData;
        // Only the "NewCheckMapInfo" guide drives this page; events from other guides are ignored.
        if (evnetData.Cfg.Name != "NewCheckMapInfo")
            return;

        // Cancel is locked when step 2 starts and is unlocked only when step 3 finishes, so the
        // player cannot leave in the middle of the guide.
        if (evnetData.Cfg.Step == 2)
        {
            _CancelBtn.interactable = false;
            _NewGuideDirectionImage.SetActive(true);
        }
        else if (evnetData.Cfg.Step == 3)
        {
            _NewGuide.SetActive(true);
            _NewGuideWorld.text = evnetData.Cfg.TipsStr;
        }
    }

    private void OnNewFightGuideFinishEvent(EventBaseData data)
    {
        FightNewGuideFinishEventData evnetData = data as FightNewGuideFinishEventData;
        if (evnetData.Cfg.Name != "NewCheckMapInfo")
            return;

        // Finishing step 2 hides both guide visuals. Finishing step 3 hides the tip and gives
        // Cancel back.
        if (evnetData.Cfg.Step == 2)
        {
            _NewGuide.SetActive(false);
            _NewGuideDirectionImage.SetActive(false);
        }
        else if (evnetData.Cfg.Step == 3)
        {
            _NewGuide.SetActive(false);
            _CancelBtn.interactable = true;
        }
    }
}
/// <summary>
/// 选择地板页面
/// </summary>
class ChooseOneAreaPage : PageBase
{
    /// <summary>
    /// Panel that shows details of the last clicked tile, always with area type Area.
    /// </summary>
    [SerializeField]
    MapInfoPage _MapInfoPage;

    /// <summary>
    /// 用来显示地图上最外层的格子的碰撞体，只针对单人模式
    /// 当前用途：在选择地板时点击地图之外时不能选中，要利用collider碰撞体
    /// 由于地图是3d额呢个不动，点击会选中UI，所以将碰撞体开启
    /// 这里用到的是地图3d物体之外的，父节点是ChooseTilePage的boxcollider
    /// </summary>
    [SerializeField]
    public GameObject[] BoxColliderUI;
    /// <summary>
    /// Only the area-click listener lives here. WaitOptionCancel is hooked in Enter and unhooked in
    /// Exit, so it is active only while the page is open.
    /// </summary>
    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
    }
    // 选中的格子的Id
    private string mChooseAreaId = null;

    //进入地图后直接选择，可选择我的和对方的
    public bool mIsShowMainMenu = true;
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // Reset on every entry so a reused page starts with no tile chosen and the main menu shown
        // by default.
        mIsShowMainMenu = true;
        mIsAutoClosePage = true;
        mChooseAreaId = null;

        // Hands this page's outer collider objects to Fight3DWorldMgr, so clicks outside the map
        // hit them and no tile is selected.
        Fight3DWorldMgr.Instance.BoxColliderUI = BoxColliderUI;//判断交互UI是否打开

        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);

        // One_Any_Tradable limits the clickable tiles; Exit reuses the same reason in the finish
        // event.
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData
        {
            Reason = EAreaChooseReason.One_Any_Tradable,
        });
    }

    public override void Exit()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);

        // IsShowMainMenu stays true after cancel or forced exit and is false only after OnYes.
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData
        {
            IsShowMainMenu = mIsShowMainMenu,
            Reason = EAreaChooseReason.One_Any_Tradable,
        });

        base.Exit();
    }
    private void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData evnetData = data as WaitOptionCancelEventData;
        // Only AnsForBuyLuZhangOp closes this page; Exit still sends the finish event, but the
        // callback is never invoked.
        if (evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForBuyLuZhangOp))
        {
            Exit();
        }
    }

    private void OnAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData evnetData = data as AreaClickedEvnetData;
        // Each click overwrites the choice, so the last tile clicked is the one confirmed.
        mChooseAreaId = evnetData.Id;
        _MapInfoPage.RefreshInfo(evnetData.Id, EAreaType.Area);
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);

        // A null area id tells the caller the choice was cancelled.
        InvokeCallback(null);
        Exit();
    }

    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // Confirming with no tile chosen shows a toast and leaves the page open.
        if (mChooseAreaId == null)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(Acme.Client.Rich.Def.ClientError.ChooseAreaFirst);
            return;
        }
        InvokeCallback(mChooseAreaId);
        // Set before Exit because Exit puts this flag into the finish event.
        mIsShowMainMenu = false;
        Exit();
    }

    private void InvokeCallback(string areaId)
    {
        // Requires Data to be ChooseAreaToBuildExtendData; any other data type makes the cast null
        // and the access throws.
        Action<string> action = (Data as UIData.ChooseAreaToBuildExtendData).Cb;
        if (action != null)
        {
            action(areaId);
            action = null;
        }
    }
}
/// <summary>
/// 选择手牌页面
/// </summary>
class ChooseOneCardPage : PageBase
{
    /// <summary>
    /// Parent of the instantiated cards; the whole row is scaled at once rather than each card.
    /// </summary>
    [SerializeField]
    private GameObject _Content;

    [SerializeField]
    private LittleGuideStaticPage _GuideScrpit;

    [SerializeField]
    private CardGroup _CardGroup;

    [SerializeField]
    private NormalCard _CardPrefab;

    private UIData.ChooseOneCardData mData;

    /// <summary>
    /// Upper bound on the row scale, so a few cards are never drawn larger than this.
    /// </summary>
    private readonly float OneRowMaxScale = 0.6f;

    private void Clear()
    {
        // Clearing first removes cards and group membership left from a previous entry.
        Singleton<HelpSvc>.Instance.DestroyChildren(_Content.transform);
        _CardGroup.Clear();
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mIsAutoClosePage = true;

        Clear();

        mData = data as UIData.ChooseOneCardData;

        // One card per model, in list order, each wired to the shared group and the click handler.
        foreach (CardModel cardModel in mData.CardModelList)
        {
            NormalCard cardGO = GameObject.Instantiate(_CardPrefab);
            cardGO.SetData(cardModel);
            cardGO.SetGroup(_CardGroup);
            cardGO.SetClickedCallBack(OnClickCardEvent);
            cardGO.transform.SetParent(_Content.transform, false);
        }

        // Fits the row into 1136 units with 25 units of spacing per card. If CardBase.Width + 25
        // were 200, 4 cards give 1.42, capped to 0.6; 10 cards give 0.568. With an empty list the
        // float division gives infinity, which is also capped to 0.6.
        float scale = 1136f / ((CardBase.Width + 25f) * mData.CardModelList.Count);
        float scaleMin = Mathf.Min(scale, OneRowMaxScale);
        _Content.transform.localScale = new Vector2(scaleMin, scaleMin);

        _GuideScrpit.Say(mData.Desc);
    }

    private void OnClickCardEvent(NormalCard clickedCard)
    {
        NormalCard card = clickedCard.GetComponent<NormalCard>();
        // The clicked card's entity id is the result; the page closes straight away.
        InvokeCallback(card.GetCardModel().EntityId);
        Exit();
    }

    public void OnCancel()
    {
        // Null marks a cancel; the callback runs before the sound and Exit.
        InvokeCallback(null);

        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);

        Exit();
    }

    /// <summary>
    /// Clears Cb after the first call, so only the first click, cancel or other path reaches the
    /// caller.
    /// </summary>
    public void InvokeCallback(string cardEntityId)
    {
        if (mData.Cb != null)
        {
            mData.Cb(cardEntityId);
            mData.Cb = null;
        }

    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    /// <summary>
    /// Only AnsForWuQiDaShiOp closes this page, without a callback.
    /// </summary>
    private void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData evnetData = data as WaitOptionCancelEventData;
        if (evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForWuQiDaShiOp))
        {
            Exit();
        }
    }
}
/// <summary>
/// 选择玩家页面Cell
/// Tips*如果需要listView显示的话，记得预订scrollRect的大小
/// </summary>
class ChoosePlayerCell : MonoBehaviour
{
    [SerializeField]
    private GameObject Checkmark;
    [SerializeField]
    private Text NameText;
    [SerializeField]
    private Image HeadSp;
    /// <summary>
    /// Receives this cell's seat id on click; the owning page decides whether to accept it.
    /// </summary>
    private Action<int> Cb;
    private int SeatId
    {
        get;
        set;
    }

    /// <summary>
    /// SeatId must be set before Refresh, which looks up the player by seat.
    /// </summary>
    public void SetData(int seatId, Action<int> cb)
    {
        SeatId = seatId;
        Cb = cb;
        this.Refresh();

        // The seat id in the object name makes each cell identifiable in the hierarchy.
        this.gameObject.name = "ChoosePlayerCell_" + seatId;
    }

    public void OnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (Cb != null)
        {
            Cb(SeatId);
        }
        // The checkmark is turned on after the callback returns, and Refresh is the only place
        // that turns it off.
        this.Checkmark.SetActive(true);
    }

    void Refresh()
    {
        Checkmark.SetActive(false);
        // Assumes the seat has a player model; name and round head icon come from it.
        FightPlayerModel model = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(SeatId);
        NameText.text = model.GetColorfulName();
        HeadSp.sprite = Singleton<HelpSvc>.Instance.GetImg_ChaHead(model.ChaInfo.RoundHeadIcon);
    }
}
/// <summary>
/// 选择玩家页面
/// </summary>
class ChoosePlayerPage : PageBase
{
    [SerializeField]
    private GameObject _Content;

    [SerializeField]
    private LittleGuideStaticPage _GuideScript;

    [SerializeField]
    private ChoosePlayerCell _ChoosePlayerCellPrefab;
    [SerializeField]
    private Button _CancelBtn;

    /// <summary>
    /// Seats picked so far in this entry; a seat is never added twice.
    /// </summary>
    private List<int> _ChooseSeatIdList = new List<int>();

    private void Clear()
    {
        _ChooseSeatIdList.Clear();
        Singleton<HelpSvc>.Instance.DestroyChildren(_Content.transform);
    }

    public UIData.ChoosePlayerData PageData
    {
        get
        {
            return Data as UIData.ChoosePlayerData;
        }
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mIsAutoClosePage = true;

        Clear();


        // One cell per candidate seat, each reporting to OnClickPlayerCellEvent.
        foreach (int seatId in PageData.PlayerSeatIdList)
        {
            ChoosePlayerCell cGO = GameObject.Instantiate(_ChoosePlayerCellPrefab);
            cGO.transform.SetParent(_Content.transform, false);
            cGO.SetData(seatId, OnClickPlayerCellEvent);
        }



        // The client string is a format pattern that receives NeedNum, the number of players still
        // to be picked.
        _GuideScript.Say(string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.ChoosePlayer), PageData.NeedNum));

        // When a choice is mandatory, Cancel is hidden, so the page closes only once enough
        // players have been picked.
        if (PageData.IsMustChoose)
        {
            _CancelBtn.gameObject.SetActive(false);
        }
        else
        {
            _CancelBtn.gameObject.SetActive(true);
        }
    }

    public void OnClickPlayerCellEvent(int seatId)
    {
        // None does no check. The two card reasons reject a seat whose player lacks that kind of
        // card, showing a toast and adding nothing.
        if (PageData.Reason == ChoosePlayerReason.None)
        {

        }
        else if (PageData.Reason == ChoosePlayerReason.ForActionCard)
        {
            FightPlayerModel model = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);

            if (model.IsHaveAcitonCard() == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(Acme.Client.Rich.Def.ClientError.NoActionCard);
                return;
            }
        }
        else if (PageData.Reason == ChoosePlayerReason.ForFightCard)
        {
            FightPlayerModel model = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);

            if (model.IsHaveFightCard() == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(Acme.Client.Rich.Def.ClientError.NoFightCard);
                return;
            }
        }

        // Duplicate clicks are ignored. With NeedNum 2, clicking seat 3, then 3 again, then 5
        // gives [3, 5] and the callback runs at the second distinct seat.
        if (_ChooseSeatIdList.Contains(seatId) == false)
        {
            _ChooseSeatIdList.Add(seatId);
            if (_ChooseSeatIdList.Count == PageData.NeedNum)
            {
                // Passes the page's own list, which Clear empties on the next Enter, so a caller
                // that keeps it must copy it.
                InvokeCallback(_ChooseSeatIdList);
                Exit();
            }
        }
    }

    public void OnCancelClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        // With IsCancelConfirm the cancel happens only if the confirm box's accept action runs;
        // the other action is null, so declining leaves the page open.
        if (PageData.IsCancelConfirm)
        {
            FightPageMgr.Instance.OperationConfirmBox((int)EConfirmContent.CancelIntervention,
                () =>
                {
                    InvokeCallback(null);
                    Exit();
                }, null, transform);
        }
        else
        {
            InvokeCallback(null);
            Exit();
        }
    }
    private void InvokeCallback(List<int> seatIdList)
    {
        Action<List<int>> action = PageData.Cb;
        if (action != null)
        {
            action(seatIdList);
            action = null;
        }
    }

    private void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData evnetData = data as WaitOptionCancelEventData;
        // Any of these six options closes the page without a callback.
        if (evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForTransPosOp) ||
            evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForZhengFuOp) ||
            evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForWanLiuOp)
            || evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForChenMoShiJinOp)
            || evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForPoDanNuHouOp)
            || evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForShenBingTianJiangOp)
            )
        {
            Exit();
        }
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }


    /// <summary>
    /// 查看地图信息时ChoosePlayerPage不能关闭
    /// tips* 在进入新的页面时OldPageClose方法中，旧面板有个判断,是判断旧面板和新面板的堆栈level关系，小于等于才会关闭。因为这两个页面都是往BottomStack里压入的，为了这个机制生效，将这两个页面都丢到了BottomGO下
    /// </summary>
    public void OnCheckMapInfo()
    {
        // Opens the map page on the Bottom stack and passes GoBack as its Cb. This page is only
        // hidden, not exited, so the seats picked so far are kept.
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        FightPageMgr.Instance.Show<ChooseMapInfoPage>(new UIData.ChooseMapInfoData
        {
            Cb = GoBack
        }, FightPageMgr.EPageContent.Bottom);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by ChooseMapInfoPage on cancel to show this page again.
    /// </summary>
    private void GoBack()
    {
        gameObject.SetActive(true);
    }


}
/// <summary>
/// 选取自己的地板
/// </summary>
class ChooseSelfAreaPage : PageBase
{
    [SerializeField]
    MapInfoPage _MapInfoPage;

    /// <summary>
    /// Enabled only while a tile is chosen; see RefreshBtn.
    /// </summary>
    public Button YesBtn;

    /// <summary>
    /// 用来显示地图上最外层的格子的碰撞体，只针对单人模式
    /// </summary>
    public GameObject[] BoxColliderUI;

    private string mChooseAreaId = null;

    private UIData.ChooseSelfAreaData mData = null;

    //自己是否需要显示主菜单
    private bool mIsShowMainMenu = true;
    /// <summary>
    /// Resets the choice and the menu flag, sends the OneSelfArea start event, and disables Yes
    /// until a tile is clicked.
    /// </summary>
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        mIsShowMainMenu = true;
        mIsAutoClosePage = true;
        mChooseAreaId = null;

        mData = data as UIData.ChooseSelfAreaData;

        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractStart, new AreaInteractStartEventData
        {
            Reason = EAreaChooseReason.OneSelfArea,
        });

        RefreshBtn();

        // Same outer-collider handoff as in ChooseOneAreaPage.
        Fight3DWorldMgr.Instance.BoxColliderUI = BoxColliderUI;
    }

    public override void Exit()
    {
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaInteractFinish, new AreaInteractFinishEventData
        {
            IsShowMainMenu = mIsShowMainMenu,
            Reason = EAreaChooseReason.OneSelfArea,
        });

        base.Exit();
    }

    private void OnAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData evnetData = data as AreaClickedEvnetData;
        mChooseAreaId = evnetData.Id;

        // Enables Yes now that a tile id is held.
        RefreshBtn();

        _MapInfoPage.RefreshInfo(evnetData.Id, EAreaType.Area);
    }

    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // YesBtn is clickable only after a tile was chosen, so the id passed here is normally
        // non-null.
        InvokeCallback(mChooseAreaId);
        mIsShowMainMenu = false;
        Exit();
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);

        InvokeCallback(null);

        Exit();
    }

    /// <summary>
    /// Unlike the other pages, Cb is not cleared after the call, so every later confirm or cancel
    /// invokes it again.
    /// </summary>
    private void InvokeCallback(string areaId)
    {
        if (mData.Cb != null)
        {
            mData.Cb(areaId);
        }
    }

    /// <summary>
    /// Yes is usable exactly when a tile id is held.
    /// </summary>
    private void RefreshBtn()
    {
        if (mChooseAreaId == null)
        {
            YesBtn.interactable = false;
        }
        else
        {
            YesBtn.interactable = true;
        }
    }
    private void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData evnetData = data as WaitOptionCancelEventData;
        // Only AnsForGuiFuShenGongOp closes this page, without a callback.
        if (evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForGuiFuShenGongOp))
        {
            Exit();
        }
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaClicked, OnAreaClickedEvent);
    }


}
/// <summary>
/// 选择是否触发技能
/// </summary>
class ChooseSkillTriggerYesOrNotPage : PageBase
{
    [SerializeField]
    private LittleGuideStaticPage _GuideScrpit;

    private UIData.ChooseSkillTriggerYesOrNatData mData;
    /// <summary>
    /// Shows the question text from the data; the answer comes back through Cb as a bool.
    /// </summary>
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        mData = data as UIData.ChooseSkillTriggerYesOrNatData;


        _GuideScrpit.Say(mData.Desc);
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    private void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData evnetData = data as WaitOptionCancelEventData;
        if (evnetData.OptionName.Equals(ClientCmd.WaitOption.AnsForYiDongBuDong))
        {
            Exit();
        }
    }

    public void OnYesBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        InvokeCallback(true);
        Exit();
    }

    /// <summary>
    /// "Not" and Cancel both report false and differ only in the click sound.
    /// </summary>
    public void OnNotBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        InvokeCallback(false);
        Exit();
    }

    public void OnCancelBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        InvokeCallback(false);
        Exit();
    }

    /// <summary>
    /// Cb is cleared after the first answer, so only one answer reaches the caller.
    /// </summary>
    private void InvokeCallback(bool isTrigger)
    {
        if (mData.Cb != null)
        {
            mData.Cb(isTrigger);
            mData.Cb = null;
        }
    }
}
/// <summary>
/// 游戏设计名单板
/// </summary>
class DeveloperListPage : PageBase, UnityEngine.EventSystems.IPointerClickHandler
{
    /// <summary>
    /// 需要移动的对象
    /// </summary>
    [SerializeField]
    public GameObject _Root;
    /// <summary>
    /// 完全显示后多长时间消失，单位：秒
    /// </summary>
    [SerializeField]
    private float _Duration = 15f;
    /// <summary>
    /// Start and end local positions of _Root, computed once in Awake.
    /// </summary>
    Vector2 _originPos = Vector2.zero;
    Vector2 _targetPos = Vector2.zero;

    #region Unity messages
    /// <summary>
    /// Target is origin raised by the root's height plus the canvas height. With a 640-high canvas
    /// and a 2000-high root, the target is origin + 2640 on y.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        // Depends on a scene object named "Canvas" with a RectTransform existing when Awake runs.
        Canvas C = GameObject.Find("Canvas").GetComponent<Canvas>();
        float C_H = C.GetComponent<RectTransform>().rect.height;
        Rect rootSize = _Root.GetComponent<RectTransform>().rect;

        //设原始位置
        _originPos = _Root.transform.localPosition;
        //计算目标位置
        _targetPos = _originPos + new Vector2(0, rootSize.height + C_H);
    }
    #endregion

    #region Overwrite
    /// <summary>
    /// Enter does not reset _Root to _originPos, so a second entry tweens from wherever the root
    /// currently is.
    /// </summary>
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        Move();
    }
    #endregion

    #region Private Methods
    /// <summary>
    /// 开始移动
    /// </summary>
    void Move()
    {
        // iTween moves only the local y to the target over _Duration seconds at constant speed; on
        // completion it calls OnComplete on this page's object, which does nothing.
        Hashtable para = new Hashtable();
        para.Add("y", _targetPos.y);
        para.Add("time", _Duration);
        para.Add("islocal", true);//使用局部坐标
        para.Add("oncomplete", "OnComplete");
        para.Add("oncompletetarget", base.gameObject);
        para.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(_Root, para);
    }
    void OnComplete()
    {

    }
    #endregion

    #region Overwrite
    public override void Register()
    {

    }
    public override void UnRegister()
    {

    }
    /// <summary>
    /// A click anywhere on the page ends the credits: the fight-over page is popped and this page
    /// exits.
    /// </summary>
    public void OnPointerClick(UnityEngine.EventSystems.PointerEventData eventData)
    {
        FightPageMgr.Instance.FightOverPopPage();
        Exit();
    }
    #endregion
}
/// <summary>
/// 移动的牌
/// </summary>
class DropCardFly : MonoBehaviour
{
    /// <summary>
    /// 卡片对象
    /// </summary>
    [SerializeField]
    private NormalCard _CardPrefab;
    /// <summary>
    /// 垃圾桶的图片
    /// </summary>
    [SerializeField]
    private Image _DustbinImage;

    /// <summary>
    /// Notice data: seat, discarded card entity ids and Cb, invoked midway through the fly-out.
    /// </summary>
    private UIData.DropCardNoticeData _Data;

    /// <summary>
    /// Card scale shared by all cards; it comes from CardUtil for the card count.
    /// </summary>
    private float _Scale;
    /// <summary>
    ///装卡片的容器
    /// </summary>
    private List<GameObject> _CardGoList = new List<GameObject>();
    /// <summary>
    /// 排序后的卡片
    /// </summary>
    private List<CardModel> _SortedCardList = new List<CardModel>();
    /// <summary>
    /// 原来的位置
    /// </summary>
    private List<Vector2> _StayPosList = new List<Vector2>();

    /// <summary>
    /// Meant to be called once per instance: the lists are appended to, not cleared, and the object
    /// destroys itself at the end.
    /// </summary>
    public void SetData(UIData.DropCardNoticeData data)
    {
        _Data = data;
        FightPlayerModel model = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(_Data.SeatId);

        // Card models are resolved from the discarding seat's CardMgr and kept in CardEntityList
        // order.
        foreach (string entityId in _Data.CardEntityList)
        {
            CardModel cardModel = model.CardMgr.GetCard(entityId);
            _SortedCardList.Add(cardModel);
        }

        _Scale = CardUtil.CalculatCardsScale(_SortedCardList.Count);
        _StayPosList = CardUtil.CalculatCardsPosition(_SortedCardList.Count, _Scale);
        FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(data.SeatId);

        // Stay runs first and then starts FlyToDustbin, so the cards are shown in place before
        // flying.
        StartCoroutine(Stay(FlyToDustbin()));
    }

    /// <summary>
    /// 站立在原地，初始化界面
    /// </summary>
    /// <param name="enumerator"></param>
    /// <returns></returns>
    private IEnumerator Stay(IEnumerator enumerator)
    {
        // Each card is placed at the position CardUtil computed for its index, so the two lists
        // must stay the same length.
        int idx = 0;
        foreach (CardModel cardModel in _SortedCardList)
        {
            NormalCard cardGO = GameObject.Instantiate(_CardPrefab);
            cardGO.SetData(cardModel);
            cardGO.transform.SetParent(transform, false);
            cardGO.transform.localScale = new Vector3(_Scale, _Scale, 1f);
            cardGO.transform.localPosition = _StayPosList[idx];
            //用容器对象保存起来
            _CardGoList.Add(cardGO.gameObject);
            idx++;
        }

        // Cards stay visible for one second before the fly-out starts.
        yield return new WaitForSeconds(1.0f);

        if (enumerator != null)
            StartCoroutine(enumerator);
    }

    /// <summary>
    /// All cards fly at the same moment; FlyToDustbin itself ends after one frame while the tweens
    /// and the callback timer go on.
    /// </summary>
    private IEnumerator FlyToDustbin()
    {
        float flyDuration = 1.0f;
        foreach (GameObject card in _CardGoList)
        {
            Fly(card, _DustbinImage.gameObject.transform.position, Vector3.zero, flyDuration);
        }

        // Cb fires 0.5 s into the 1 s flight and the object is destroyed at 1.1 s, about 2.1 s
        // after SetData.
        StartCoroutine(InvokeCallback(0.5f, flyDuration + 0.1f));

        yield return null;
    }

    /// <summary>
    /// Waits delayCallback seconds, invokes Cb, then waits the remaining gap before destroying. The
    /// error is only logged, and the sequence still runs.
    /// </summary>
    private IEnumerator InvokeCallback(float delayCallback, float delayDestroy)
    {
        if (delayDestroy < delayCallback)
        {
            Debug.LogError("DropCardFly error");
        }
        yield return new WaitForSeconds(delayCallback);
        if (_Data.Cb != null)
            _Data.Cb();
        yield return new WaitForSeconds(delayDestroy - delayCallback);
        GameObject.Destroy(gameObject);
    }

    /// <summary>
    /// Moves to the dustbin's world position and shrinks to zero over the same duration, so each
    /// card vanishes on arrival.
    /// </summary>
    private void Fly(GameObject go, Vector3 pos, Vector3 scale, float duration)
    {
        iTween.MoveTo(go, pos, duration);
        iTween.ScaleTo(go, scale, duration);
    }
}
/// <summary>
/// 弃牌提醒面板
/// </summary>
class DropCardNoticePage : PageBase
{
    [SerializeField]
    private DropCardFly _CardFlyPrefab;

    /// <summary>
    /// Spawns the fly animation and exits at once; the animation runs on its own and destroys
    /// itself.
    /// </summary>
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        DropCardFly go = GameObject.Instantiate(_CardFlyPrefab);
        // Parented to the page's parent rather than the page, so the animation is not tied to this
        // page after Exit.
        go.gameObject.transform.SetParent(base.transform.parent, false);
        go.SetData(data as UIData.DropCardNoticeData);

        Exit();
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {

    }
}
