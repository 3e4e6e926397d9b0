/*
 * Builds the activity window and the tab pages it hosts: TabPageScript subclasses fill award rows,
 * invite codes and achievement lists from service singletons when entered, and rebuild them on
 * service events or after reward requests. Pages that subscribe to singleton events in EnterPage
 * remove the handlers in ExitPage. ActivityWindow hides tab buttons whose activity is out of its
 * time window or switched off, then sizes the page scroller and one LightCell indicator per
 * remaining visible button. A coroutine then advances the scroller every ten seconds.
 * ActivityWindowCell opens the activity page on the tab named by its GameObject.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common.Err;

class TabPage_DoubleExp : TabPageScript
{
    [SerializeField]
    private RectTransform mItemRoot1;
    [SerializeField]
    private RectTransform mItemRoot2;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);

        // Both item ids are parsed from hexadecimal strings, and the count passed is 0.
        var item1 = HelpSvc.Instance.AddItem(this.mItemRoot1);
        item1.SetData(Convert.ToInt32("0B000007", 16), 0);
        item1.HideName();

        var item2 = HelpSvc.Instance.AddItem(this.mItemRoot2);
        item2.SetData(Convert.ToInt32("04000010", 16), 0);
        item2.HideName();
    }
}

//==================================================
class TabPage_InviteCode : TabPageScript
{
    [SerializeField]
    private InputField mMyCode;

    [SerializeField]
    private RectTransform _Content;
    [SerializeField]
    private ActivityInvitePlayerScript _Cell;

    [SerializeField]
    private EditPageScript _InputPage;

    [SerializeField]
    private RectTransform _WxShareRoot;
    [SerializeField]
    private RectTransform _FBShareRoot;

    [SerializeField]
    private Button _InputBtn;

    public const int INVITE_PLAYER_CNT = 5;

    /// <summary>
    /// Handlers are attached before the data request is sent, so a data-changed event raised by the
    /// reply reaches Refresh.
    /// </summary>
    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);

        mMyCode.readOnly = true;
        InvitePlayerSvc.Instance.Event_InvitePlayerDataChanged += this.Instance_Event_InvitePlayerDataChanged;
        U8SDKCallback.Instance.SocailShareCbEvent += Instance_SocailShareCbEvent;

        InvitePlayerSvc.Instance.ReqGetData(null);
    }

    private void Instance_Event_InvitePlayerDataChanged(SC_InvitePlayer_GetData obj)
    {
        this.Refresh();
    }

    private void Instance_SocailShareCbEvent(string str)
    {

    }

    /// <summary>
    /// The services are singletons that outlive this page, so both handlers must be removed here or
    /// they would keep calling into a destroyed page.
    /// </summary>
    public override void ExitPage()
    {
        InvitePlayerSvc.Instance.Event_InvitePlayerDataChanged -= this.Instance_Event_InvitePlayerDataChanged;
        U8SDKCallback.Instance.SocailShareCbEvent -= Instance_SocailShareCbEvent;
        base.ExitPage();
    }

    /// <summary>
    /// The share roots are toggled before the null check, so the correct share button shows even
    /// before invite data has arrived.
    /// </summary>
    private void Refresh()
    {
        _WxShareRoot.gameObject.SetActive(!SysSvc.Instance.ChannelIsTW());
        _FBShareRoot.gameObject.SetActive(SysSvc.Instance.ChannelIsTW());

        if (InvitePlayerSvc.Instance.CurData == null)
        {
            return;
        }

        mMyCode.text = InvitePlayerSvc.Instance.CurData.MyCode;

        // Exactly INVITE_PLAYER_CNT cells are always built. For example, with 3 entries in
        // ElemList, cells 0–2 get data and cells 3–4 get null.
        _Content.DestroyChildren();
        for(int i = 0; i < INVITE_PLAYER_CNT; ++i)
        {
            InvitePlayer_ElemData elemData = null;
            if (i < InvitePlayerSvc.Instance.CurData.ElemList.Count)
            {
                elemData = InvitePlayerSvc.Instance.CurData.ElemList[i];
            }
            _Content.AddChildFromPrefab<ActivityInvitePlayerScript>(this._Cell.gameObject, false).SetData(elemData);
        }
    }

    public void OnCopyBtnClicked()
    {
        U8SDKInterface.Instance.CopyTextToClipboard(mMyCode.text.Trim());
        AppEnv.Instance.ShowToast(RichString.复制成功);
    }

    public void OnWxShareBtnClicked()
    {
        {
            string url = "https://share.example/game/";
            string title = RichString.富豪闯三国;
            string content = ClientStringCfgCollection.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.WXShareStr);
            U8SDKInterface.Instance.Share_WX(url, title, content);
        }
    }

    public void OnFbShareBtnClicked()
    {
        {
            string url = "https://fanpage.example/game/";
            U8SDKInterface.Instance.ShareFaceBook();
        }
    }

    /// <summary>
    /// Opens an edit page under the top page root, and its callback sends the entered code. An
    /// empty or null code is ignored without a request.
    /// </summary>
    public void OnInputBtnClicked()
    {
        RectTransform parent = CmtSceneScript.Instance.TopPageRoot;
        var script = parent.AddChildFromPrefab<EditPageScript>(this._InputPage.gameObject, false);
        script.SetData((string code) =>
        {
            if (string.IsNullOrEmpty(code))
            {
                return;
            }

            AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
            InvitePlayerSvc.Instance.ReqUseInviteCode(code, (SC_InvitePlayer_UseInviteCode pb) =>
            {
                // The reward toast appears only on success, but loading is hidden whatever the
                // outcome.
                if (pb.ErrCode.CheckIsSucc())
                {
                    AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.奖励已通过邮件发送至邮箱);
                }

                AppEnv.Instance.TopGUI.HideLoading();
            });
        }, string.Empty);
    }
}

//==================================================
class TabPage_JiKa : TabPage_68Set
{
    /// <summary>
    /// The card counts as received while the remaining-days item count is above zero.
    /// </summary>
    protected override bool IsRecieved()
    {
        return ItemSvc.Instance.ItemPool.GetItemCnt(Acme.Configs.Rich.CertainItemTid.QuartCardRemainDays) > 0;
    }
}

//==================================================
class TabPage_PractiseFinish : TabPageScript
{
    [SerializeField]
    private Transform mItemContent;

    [SerializeField]
    private Button _PracticeBtn;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);

        this.Refresh();
    }

    /// <summary>
    /// The award row is rebuilt from the achievement config. Every item is marked with the same
    /// received flag, taken from whether that achievement id is already in the prized list.
    /// </summary>
    private void Refresh()
    {
        HelpSvc.Instance.RefreshBtnFunciton(_PracticeBtn, 8);

        mItemContent.DestroyChildren();

        List<TidCnt> awards = ArcheivCfgCollection.Instance.GetCfgRow(CertainAcheivId.特训10通关成就).Awards;
        bool received = ActivitySvc.Instance.PrizedAchievList.Contains(CertainAcheivId.特训10通关成就);
        foreach (TidCnt tidCnt in awards)
        {
            var item = HelpSvc.Instance.AddItem(this.mItemContent);
            item.SetData(tidCnt.Tid, tidCnt.Cnt);
            item.SetReceived(received);

            item.HideName();
        }
    }

    /// <summary>
    /// The function-open check runs again at click time. On failure it returns before any option is
    /// changed or any page is navigated.
    /// </summary>
    public void OnPracticeBtnClicked()
    {
        if (!HelpSvc.Instance.IsFunctionOpen(8, true))
        {
            return;
        }

        // The shared create-or-join option is filled in before navigation, setting solo story mode
        // and the practice session id.
        CreateOrJoinDeskOption createJoinOption = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        createJoinOption.LobbyPattern = Lobby_LobbyPattern.SoloStory;
        createJoinOption.SelectCarbonSessionId = CarbonSvc.PRACTICE_SESSION_ID;

        // The parent page goes back first, then the carbon select page replaces it.
        mParentPage.OnBackPage();
        mParentPage.ReplacePage((int)EPageId.CarbonSelectPage, null);
    }

    /// <summary>
    /// The row is refreshed and received items are shown only on success. Loading is hidden in
    /// every case.
    /// </summary>
    public void OnGetBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        ActivitySvc.Instance.ReqPrizeAchiev(CertainAcheivId.特训10通关成就, (x) =>
        {
            var result = x.ErrCode.CheckIsSucc();

            if (result)
            {
                CmtSceneScript.Instance.ShowReceiveItem(x.TCList);
                this.Refresh();
            }

            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
}

//==================================================
class TabPage_ReviewInAppMarket : TabPageScript
{
    [SerializeField]
    private Transform mItemContent;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);
        this.Refresh();
    }

    private void Refresh()
    {
        mItemContent.DestroyChildren();

        List<TidCnt> awards = ArcheivCfgCollection.Instance.GetCfgRow(CertainAcheivId.评论成就).Awards;
        bool received = ActivitySvc.Instance.PrizedAchievList.Contains(CertainAcheivId.评论成就);
        foreach (TidCnt tidCnt in awards)
        {
            var item = HelpSvc.Instance.AddItem(mItemContent);
            item.SetData(tidCnt.Tid, tidCnt.Cnt);
            item.SetReceived(received);

            item.HideName();
        }
    }

    /// <summary>
    /// The prize request passes no callback, so the row is refreshed by a coroutine one second
    /// later instead of on a reply.
    /// </summary>
    public void OnGoToBtnClicked()
    {
        U8SDKInterface.Instance.OpenInAppMarket(string.Empty);
        ActivitySvc.Instance.ReqPrizeAchiev(CertainAcheivId.评论成就, null);

        StartCoroutine(GetAwards());
    }

    private IEnumerator GetAwards()
    {
        yield return new WaitForSeconds(1);
        Refresh();
    }
}

//==================================================
class TabPage_TotalCharge : TabPageScript
{
    [SerializeField]
    private RectTransform _AchievementContent;
    [SerializeField]
    private AchievementItemScript _AchievementItemPrefab;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);

        ActivitySvc.Instance.Event_OnAchievePrized += this.Instance_Event_OnAchievePrized;

        RefreshAchievement();
    }

    public override void ExitPage()
    {
        ActivitySvc.Instance.Event_OnAchievePrized -= this.Instance_Event_OnAchievePrized;

        base.ExitPage();
    }

    private void Instance_Event_OnAchievePrized(int obj)
    {
        RefreshAchievement();
    }

    /// <summary>
    /// The list is rebuilt in full on entry and on every achievement-prized event, whatever
    /// achievement id the event carries.
    /// </summary>
    private void RefreshAchievement()
    {
        _AchievementContent.DestroyChildren();

        List<int> idList = ActivitySvc.Instance.GetAchievesByTag("TotalCharge", false);
        {
            foreach (var id in idList)
            {
                _AchievementContent.AddChildFromPrefab<AchievementItemScript>(_AchievementItemPrefab.gameObject, false).SetData(id);
            }
        }
    }
}

//==================================================
class TabPage_Vip : TabPageScript
{
    [SerializeField]
    private VipShowBoardsScript _VipBoards;
}

//==================================================
class TabPage_WXShare : TabPageScript
{
    [SerializeField]
    private Transform mItemContent;

    /// <summary>
    /// Holds the award list from the latest Refresh.
    /// </summary>
    private List<TidCnt> mAwards;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);

        U8SDKCallback.Instance.SocailShareCbEvent += Instance_SocailShareCbEvent;

        this.Refresh();
    }

    public override void ExitPage()
    {
        U8SDKCallback.Instance.SocailShareCbEvent -= Instance_SocailShareCbEvent;

        base.ExitPage();
    }

    private void Refresh()
    {
        mItemContent.DestroyChildren();

        mAwards = ArcheivCfgCollection.Instance.GetCfgRow(CertainAcheivId.微信分享成就).Awards;
        bool received = ActivitySvc.Instance.PrizedAchievList.Contains(CertainAcheivId.微信分享成就);
        foreach (TidCnt tidCnt in mAwards)
        {
            var item = HelpSvc.Instance.AddItem(mItemContent);
            item.SetData(tidCnt.Tid, tidCnt.Cnt);
            item.SetReceived(received);

            item.HideName();
        }
    }

    public void OnGoToBtnClicked()
    {
        string url = "https://share.example/game/";
        string title = RichString.富豪闯三国;
        string content = ClientStringCfgCollection.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.WXShareStr);
        U8SDKInterface.Instance.Share_WX(url, title, content);
    }

    /// <summary>
    /// Any share callback requests this achievement's prize, whatever string it carries. The row is
    /// refreshed when the reply arrives, whatever its result.
    /// </summary>
    private void Instance_SocailShareCbEvent(string str)
    {
        ActivitySvc.Instance.ReqPrizeAchiev(CertainAcheivId.微信分享成就, (pb) =>
        {
            this.Refresh();
        });
    }
}

//==================================================
class TabPage_YueKa : TabPage_68Set
{
    /// <summary>
    /// The card counts as received while the remaining-days item count is above zero.
    /// </summary>
    protected override bool IsRecieved()
    {
        return ItemSvc.Instance.ItemPool.GetItemCnt(Acme.Configs.Rich.CertainItemTid.MonthCardRemainDays) > 0;
    }
}

//==================================================
public class ActivityWindow : MonoBehaviour
{
    [SerializeField]
    private PageScrollScript _PageScroller;
    [SerializeField]
    private Transform _ButtonGroup;
    [SerializeField]
    private Transform _LightGroup;
    [SerializeField]
    private LightCell _Light;

    private List<Button> mButtons;
    private List<LightCell> mLightCells = new List<LightCell>();

    // Use this for initialization
    void Start ()
    {
        // Each check below hides a tab button, and it must run before the active buttons are
        // collected further down. Otherwise hidden tabs would still count toward pages and lights.
        if (!TimeLimitActivityCfgCollection.Instance.IsDuring("黑化的魔王", TimeSvc.Instance.Now()))
        {
            DisableBtn("ActivityTab_DarkMoWang");
        }

        if (!TimeLimitActivityCfgCollection.Instance.IsDuring("世界BOSS", TimeSvc.Instance.Now()))
        {
            DisableBtn("ActivityTab_WorldBoss");
        }

        // The comment tab needs both the display flag and a player level of at least 15.
        if (!SysSvc.Instance.Display_Comment || PlayerSvc.Instance.GetPlayerLevelInfo().Level < 15)
        {
            DisableBtn("ActivityTab_Comment");
        }

        if (!SysSvc.Instance.Display_WXShare)
        {
            DisableBtn("ActivityTab_WXShare");
        }

        if (!TimeLimitActivityCfgCollection.Instance.IsDuring("双倍金币活动", TimeSvc.Instance.Now()))
        {
            DisableBtn("ActivityTab_DoubleCoin");
        }

        if(!Acme.Configs.Rich.Mgr.TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_FRAGMENT_TANSUO_ID).IsInValidityClient(TimeSvc.Instance.Now()))
        {
            DisableBtn("Btn_TanSuo");
        }

        if (!TimeLimitActivityCfgCollection.Instance.IsDuring("双倍经验活动", TimeSvc.Instance.Now()))
        {
            DisableBtn("ActivityTab_DoubleExp");
        }

        // Only buttons still active in the hierarchy are kept. The scroller's page count is
        // refreshed after the buttons are hidden so it matches them.
        mButtons = new List<Button>(_ButtonGroup.GetComponentsInChildren<Button>().Where(btn => btn.gameObject.activeInHierarchy));
        _PageScroller.RefreshMaxPageCnt();

        // Children are destroyed immediately rather than at frame end, so old lights are gone
        // before the new ones are added.
        _LightGroup.DestroyChildrenImmediate();
        mLightCells.Clear();
        for (int i = 0; i < mButtons.Count; ++i)
        {
            mLightCells.Add(_LightGroup.AddChildFromPrefab<LightCell>(_Light.gameObject, false));
        }

        // The handler is attached before the first page is set, so the initial selection can light
        // the first cell.
        _PageScroller.CurPageIdxChangedEvent += OnPageScroller_CurPageIdxChanged;
        _PageScroller.SetCurPageIdx(0, true);

        StartCoroutine(Roll());
    }

    /// <summary>
    /// Stops the auto-scroll loop and detaches from the scroller so no callback reaches this
    /// destroyed window.
    /// </summary>
    void OnDestroy()
    {
        StopAllCoroutines();
        _PageScroller.CurPageIdxChangedEvent -= OnPageScroller_CurPageIdxChanged;
    }

    /// <summary>
    /// Only a direct child with this exact name is looked up. A missing button is ignored.
    /// </summary>
    private void DisableBtn(string name)
    {
        Transform btnTsf = _ButtonGroup.FindChild(name);
        if (null != btnTsf)
        {
            btnTsf.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Every ten seconds the scroller moves on one page and wraps at the end. For example, with a
    /// max index of 3 it goes 0→1→2→3→0.
    /// </summary>
    private IEnumerator Roll()
    {
        while (true)
        {
            yield return new WaitForSeconds(10);

            if (_PageScroller.GetCurPageIdx() == _PageScroller.GetMaxPageIdx())
            {
                _PageScroller.SetCurPageIdx(0);
            }
            else
            {
                _PageScroller.ToNextPage();
            }
        }
    }

    /// <summary>
    /// Lights are updated for indices 0 to maxPageIdx, and only the one equal to the current page
    /// is on. For example, with current 2 and max 3, cells 0, 1 and 3 are off and cell 2 is on.
    /// </summary>
    private void OnPageScroller_CurPageIdxChanged(int prePageIdx, int curPageIdx, int maxPageIdx)
    {
        for (int i = 0; i <= maxPageIdx; ++i)
        {
            mLightCells[i].LightIsOn = curPageIdx == i;
        }
    }

    /// <summary>
    /// The function-open and validity checks are repeated on click, because the button's visibility
    /// was decided only once, in Start.
    /// </summary>
    public void OnBtnClicked_TanSuo()
    {
        if (!HelpSvc.Instance.IsFunctionOpen(10, true))
        {
            return;
        }

        if (!Acme.Configs.Rich.Mgr.TanSuoCfgCollection.Instance.GetCfgRow(ActivitySvc.BAOSHI_10_FRAGMENT_TANSUO_ID).IsInValidityClient(TimeSvc.Instance.Now()))
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.活动暂未开放);
            return;
        }

        CmtSceneScript.Instance.PageContainer.ReplacePage((int)EPageId.LuckDrawPage, new LuckDrawPage.Param() { PageType = LuckDrawPage.EPageType.Fragment });
    }

    public void OnBtnClicked_FbShare()
    {
        string url = "https://fanpage.example/game/";

        U8SDKInterface.Instance.OpenUrl(url);
    }
}

//==================================================
public class ActivityWindowCell : MonoBehaviour
{
    public void OnClicked()
    {
        // The cell's GameObject name is passed to the activity page as its argument: the tab it opens on.
        string wndName = gameObject.name;
        RectTransform parent = CmtSceneScript.Instance.TopPageRoot;

        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.ActivityPage, wndName, parent);
    }
}

//==================================================
public class LightCell : MonoBehaviour
{
    private Transform mLight;

    /// <summary>
    /// The first child transform is found on first access and cached in mLight.
    /// </summary>
    public Transform Light
    {
        get
        {
            if(mLight == null)
            {
                mLight = this.transform.GetChild(0);
            }
            return mLight;
        }
    }

    /// <summary>
    /// Write-only. It shows or hides the cached first child.
    /// </summary>
    public bool LightIsOn
    {
        set
        {
            Light.gameObject.SetActive(value);
        }
    }
}
