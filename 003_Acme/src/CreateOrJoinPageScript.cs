/*
 * Builds the lobby entry page and two small widgets that sit on it. MoWangPhyBar fills itself with
 * HartScript copies, one per maximum count from PlayerSvc, and lights the red image on those below
 * the current count from ItemSvc. On EnterPage, CreateOrJoinPageScript refreshes the 魔王 section
 * and picks one time-limited activity for its banner. That pick is kept in mCurTimeLimitActivKey,
 * which the activity button handler reads later, so EnterPage has to run before any click. The
 * other buttons check a function gate and then hand a page id to ReplacePage, or send a matching
 * request and switch pages when the reply arrives. DashPageBtn_MiscGame is a panel that starts
 * hidden and closes itself before showing one of two pages on TopPageRoot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common.Err;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Client.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

/// <summary>
/// A single heart cell; the only thing changed at runtime is whether its red image is active.
/// </summary>
class HartScript : AcmeFramework.RectTransformBaseScript
{
    [SerializeField]
    Image _Red;
    public void SetRedHartVisible(bool isvisible)
    {
        _Red.gameObject.SetActive(isvisible);
    }
}
public class MoWangPhyBar : MonoBehaviour
{
    [SerializeField]
    HartScript _Hart;
    void Start()
    {
        Refresh();
    }
    /// <summary>
    /// Runs only from Start in this code, so count changes after that are not shown until the
    /// object starts again.
    /// </summary>
    private void Refresh()
    {
        // Existing children are cleared first because the loop below appends one new heart per
        // slot, and a rebuild would otherwise stack on top of the old ones.
        this.transform.DestroyChildren();
        int phyCnt = ItemSvc.Instance.GetPhyCnt();
        // The maximum is read again on each pass. Example: max 5, phyCnt 3 gives red hearts at
        // indices 0, 1 and 2 and plain hearts at 3 and 4.
        for (int i = 0; i < PlayerSvc.Instance.GetMaxPhyCnt(); i++)
        {
            var newHart = this.transform.AddChildFromPrefab<HartScript>(_Hart.gameObject);
            newHart.SetRedHartVisible(i < phyCnt);
        }
    }
}
class CreateOrJoinPageScript : CmtPageBaseScript
{
    #region 活动
    [SerializeField]
    Button _TimeLimitActivityBtn;
    [SerializeField]
    RectTransform _ActivityOpenedRoot;
    [SerializeField]
    Image _ActivityIconImage;
    [SerializeField]
    Text _ActivityStatus;
    [SerializeField]
    CountDownScript _ActivityCountDown;

    /// <summary>
    /// Stays null until RefreshTimeLimitActiv sets it. OnTimeLimitActivityBtnClicked switches on
    /// this value.
    /// </summary>
    string mCurTimeLimitActivKey = null;

    /// <summary>
    /// List order matters: GetCurTimeLimtActivKey compares with &lt;=, so on a tie the key later in
    /// this list wins.
    /// </summary>
    static readonly List<string> TIME_LIMIT_ACTIVI_NAMES = new List<string>() 
    {
        WorldBossSvc.ACTIVI_NAME,
        ActivitySvc.TimeLimitActivKey_TianJiTower,
    };


    #endregion
    protected override void EnterPage(UnityEngine.Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        HeadBarIsActive = true;
        HelpSvc.Instance.RefreshBtnFunciton(_MatchingBtn, (int)EFunctionId.快速匹配);

        // Both refreshes run on every page entry, so the countdown and button states are rebuilt
        // from the current server time each time.
        RefreshMoWang();
        RefreshTimeLimitActiv();
    }
    protected override void Start()
    {
        base.Start();
    }
    [SerializeField]
    Button _MatchingBtn;

    void RefreshMoWang()
    {
        HelpSvc.Instance.RefreshBtnFunciton(_XieZuoBtn, (int)EFunctionId.魔王);

        bool isMoWangOpened = CarbonSvc.Instance.IsEnterMoWang();
        // The heart bar and the time text are mutually exclusive: the bar shows while 魔王 is open,
        // the text shows otherwise.
        _MoWangPhyBar.gameObject.SetActive(isMoWangOpened);
        _MoWangTextGo.SetActive(!isMoWangOpened);

        if (!isMoWangOpened)
        {
            var time = CarbonSvc.Instance.GetNearestNextMoWangTimeStr();
            // Shows the next window as "begin-end", using the two strings from CarbonSvc.
            _XieZuoTimeStampTest.text = string.Format("{0}-{1}", time.BeginStr, time.EndStr);
        }
    }
    #region 活动
    void RefreshTimeLimitActiv()
    {
        mCurTimeLimitActivKey = GetCurTimeLimtActivKey();
        // Data for the world boss is requested only when that key is the one picked; the null
        // argument means no callback is supplied here.
        if (mCurTimeLimitActivKey == WorldBossSvc.ACTIVI_NAME)
        {
            WorldBossSvc.Instance.ReqGetData(null);
        }

        bool isOpened = TimeLimitActivityCfgCollection.Instance.IsDuring(mCurTimeLimitActivKey, TimeSvc.Instance.Now());
        // The 世界BOSS function gate is applied whichever activity key was picked.
        bool isFunctionOpened = HelpSvc.Instance.IsFunctionOpen((int)EFunctionId.世界BOSS, false);
        HelpSvc.Instance.SetBtnFunctionOpen(_TimeLimitActivityBtn, isOpened && isFunctionOpened);

        _ActivityIconImage.sprite = HelpSvc.Instance.GetImg_TimeLimitActivIcon(mCurTimeLimitActivKey);

        var serverTime = TimeSvc.Instance.Now();
        var actInfo = TimeLimitActivityCfgCollection.Instance.GetInfoByName(mCurTimeLimitActivKey);
        _ActivityOpenedRoot.gameObject.SetActive(
            TimeLimitActivityCfgCollection.Instance.IsDuring(mCurTimeLimitActivKey, serverTime));

        // Three cases. After the end, the status and countdown are cleared. Before the start, the
        // countdown targets StartTime. During the window, it targets EndTime. Example: start
        // 10:00, end 12:00, now 11:00 gives the status 距离结束 and a countdown to 12:00.
        if (serverTime > actInfo.EndTime)
        {
            _ActivityStatus.text = string.Empty;
            _ActivityCountDown.Reset(string.Empty);
        }
        else
        {
            DateTime targetTime;
            if (serverTime < actInfo.StartTime)
            {
                _ActivityStatus.text = RichString.距离开始;
                targetTime = actInfo.StartTime;
            }
            else
            {
                _ActivityStatus.text = RichString.距离结束;
                targetTime = actInfo.EndTime;
            }
            _ActivityCountDown.Init(new CountDownScript.Param { TargetTime = targetTime });
        }
    }
    public void OnTimeLimitActivityBtnClicked()
    {
        // In 开发模式 both the function gate and the time window are skipped, so the page opens
        // outside the activity's hours.
        if (!AppEnv.Instance.开发模式 && !HelpSvc.Instance.IsFunctionOpen((int)EFunctionId.世界BOSS, true))
        {
            return;
        }
        if (!AppEnv.Instance.开发模式 && !TimeLimitActivityCfgCollection.Instance.IsDuring(mCurTimeLimitActivKey, TimeSvc.Instance.Now()))
        {
            AppEnv.Instance.ShowToast(RichString.活动即将开放尽请期待);
            return;
        }
        // A key that matches neither case does nothing.
        switch (mCurTimeLimitActivKey)
        {
            case WorldBossSvc.ACTIVI_NAME:
                ReplacePage((int)WorldBossSvc.Instance.GetPageId());
                break;
            case ActivitySvc.TimeLimitActivKey_TianJiTower:
                ReplacePage((int)EPageId.TianJiTowerPage);
                break;
            default:
                break;
        }
    }
    /// <summary>
    /// Among keys that are not expired, picks the one whose start is nearest. A started activity
    /// has a negative hour gap, so it beats any that has not started yet. Example: world boss began
    /// 2 hours ago (-2), tower starts in 10 (10); -2 is kept because 10 &gt; -2. If every key is
    /// expired, or starts more than 8760 hours away, the world boss key is returned.
    /// </summary>
    string GetCurTimeLimtActivKey()
    {
        string res = WorldBossSvc.ACTIVI_NAME;
        double resLeftHour = 365 * 24;
        foreach (var key in TIME_LIMIT_ACTIVI_NAMES)
        {
            if (TimeLimitActivityCfgCollection.Instance.IsExpired(key, TimeSvc.Instance.Now()))
            {
                continue;
            }
            var infoData = TimeLimitActivityCfgCollection.Instance.GetInfoByName(key);
            var dif = (infoData.StartTime - TimeSvc.Instance.Now()).TotalHours;
            if (dif <= resLeftHour)
            {
                res = key;
                resLeftHour = dif;
            }
        }
        return res;
    }
    #endregion
    [SerializeField]
    Button _XieZuoBtn;
    [SerializeField]
    Text _XieZuoTimeStampTest;

    [SerializeField]
    MoWangPhyBar _MoWangPhyBar;
    [SerializeField]
    GameObject _MoWangTextGo;

    public void OnCreateDeskBtnClicked()
    {
        // The prefab is loaded by path and placed under TopPageRoot. Init must be called after
        // that, because the page's option object is only set up in Init.
        var prefab = Resources.Load<GameObject>("Prefabs/CmtScene/ChaSelectPage/DeskRuleSettingPage");
        var script = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<DeskRuleSettingPage>(prefab);
        script.Init();
    }

    public void OnMatchingXiuXianBtnClicked()
    {
        // Casual matching goes straight to StartMatching, with no function gate in this handler.
        StartMatching(Lobby_LobbyPattern.XiuXian);
    }

    public void OnMatchingBtnClicked()
    {
        if (!HelpSvc.Instance.IsFunctionOpen((int)EFunctionId.快速匹配, true))
        {
            return;
        }
        ReplacePage((int)EPageId.SingleOrTeamPage);
    }

    /// <summary>
    /// The checks run in order: function gate, 魔王 time window, then stamina. With zero stamina a
    /// confirmation box still lets the player go on to the same page.
    /// </summary>
    public void OnXieZuoTiaoZhanBtnClicked()
    {
        if (!HelpSvc.Instance.IsFunctionOpen((int)EFunctionId.魔王, true))
        {
            return;
        }
        if (!CarbonSvc.Instance.IsEnterMoWang())
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(Acme.Client.Rich.Def.ClientError.MoWangNotInTimeStamp);
            return;
        }
        if (ItemSvc.Instance.GetPhyCnt() <= 0)
        {
            AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(ErrInfo.SC_LOBBY_CreateDesk_INSUFFICIENT_PHY,
                delegate() { ReplacePage((int)EPageId.XieZuoTiaoZhanCreateOrJoinPage); });
            return;
        }
        else
        {
            ReplacePage((int)EPageId.XieZuoTiaoZhanCreateOrJoinPage);
        }
    }

    void StartMatching(Lobby_LobbyPattern pattren)
    {
        // The loading overlay is hidden first thing in the reply callback, so both the success
        // path and the error path close it.
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        LobbySvc.Instance.ReqEnterMatchingLobby(pattren, delegate(SC_Lobby_EnterJJLobby protoData)
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // The pattern is passed as the argument of the MatchingPage, so that page knows
                // which mode was requested.
                ReplacePage((int)EPageId.MatchingPage, pattren);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });
    }

    public void OnRoomListBtnClicked()
    {
        ReplacePage((int)EPageId.SearchDeskPage);
    }
    public override int GetPageId()
    {
        return (int)EPageId.CreateOrJoinPage;
    }
}
/// <summary>
/// A pop-up panel of mini-game buttons; Start hides it so it only appears after Open is called.
/// </summary>
public class DashPageBtn_MiscGame : MonoBehaviour
{
    [SerializeField]
    RectTransform _Root;
    void Start()
    {
        Close();
    }
    public void Open()
    {
        _Root.gameObject.SetActive(true);
    }
    public void Close()
    {
        _Root.gameObject.SetActive(false);
    }
    public void OnWheelBtnClicked()
    {
        // The panel closes before the page is shown. Both handlers show their page on TopPageRoot
        // with a null argument.
        Close();
        var root = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.ActivPage_Wheel, null, root, false);
    }
    public void OnJuBaoPenBtnClicked()
    {
        Close();
        var root = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.JuBaoPen, null, root, false);
    }
}
