/*
 * The main lobby page routes each entry button to another page, an overlay or a scene, and keeps
 * the badges and visibility of the payment, nine-grid, practice and home entries current.
 * EnterPage subscribes to store, home and activity events, runs each refresh once and starts a
 * one-second poll. ExitPage removes those subscriptions and stops the poll, so the two must stay
 * paired. Most click handlers play the click sound, ask HelpSvc whether the function is open and
 * stop silently if it is not. The story and practice entries write their choice into a shared
 * option object from TmpSvc before switching pages.
 */
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using AcmeFramework;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class DashPageScript : CmtPageBaseScript
{
    #region 字段

    /// <summary>
    /// 开启PVP按钮
    /// </summary>
    [SerializeField]
    Button _PvpBtn;

    /// <summary>
    /// 开启Grade赛入口
    /// </summary>
    [SerializeField]
    Button _GMatchBtn;

    /// <summary>
    /// 开启商店按钮
    /// </summary>
    [SerializeField]
    Button _StoreBtn;

    /// <summary>
    /// 开启角色按钮
    /// </summary>
    [SerializeField]
    Button _CharacterBtn;

    /// <summary>
    /// 开启充值按钮
    /// </summary>
    [SerializeField]
    Button _PaymentBtn;

    /// <summary>
    /// 开启抽奖按钮
    /// </summary>
    [SerializeField]
    Button _LuckDrawBtn;
    /// <summary>
    /// 开启试练按钮
    /// </summary>
    [SerializeField]
    Button _PracticeBtn;
    /// <summary>
    /// 开启命运系统按钮
    /// </summary>
    [SerializeField]
    Button _TalentBtn;
    /// <summary>
    /// 试练标志图片
    /// </summary>
    [SerializeField]
    Image PracticeFlagImage;
    /// <summary>
    /// 开启家园按钮
    /// </summary>
    [SerializeField]
    Button _HomeBtn;
    /// <summary>
    /// 通知标志图片
    /// </summary>
    [SerializeField]
    Image _HomeFlagImage;

    /// <summary>
    /// 开启背包按钮
    /// </summary>
    [SerializeField]
    Button _BagBtn;
    /// <summary>
    /// 开启首充按钮
    /// </summary>
    [SerializeField]
    Button _ShouChongBtn;
    /// <summary>
    /// 开启9宫格按钮
    /// </summary>
    [SerializeField]
    Button _Grid9Btn;

    /// <summary>
    /// 开启9宫格标志图片
    /// </summary>
    [SerializeField]
    Image _Grid9FlagImage;

    /// <summary>
    /// 引导手指
    /// </summary>
    [SerializeField]
    GameObject _FingerGo;
    #endregion
    #region 方法

    public override int GetPageId()
    {
        return (int)EPageId.DashPage;
    }

    protected override void Start()
    {
        base.Start();
        // The head bar is turned on for this page after the base setup has run.
        HeadBarIsActive = true;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        AppEnv.Instance.TopGUI.HideLoading();
        base.EnterPage(parent, arg);
        // Each handler added here is removed in ExitPage. A missing removal would leave the
        // service calling into a page that has already been exited.
        Singleton<StoreSvc>.Instance.PaySuccEvent += Instance_PaySuccEvent;
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.UpdateRecord, OnUpdateRecord);
        Singleton<ActivitySvc>.Instance.Event_RefreshQuest += Instance_Event_RefreshQuest;
        Singleton<ActivitySvc>.Instance.Event_FinishQuest += Instance_Event_FinishQuest;
        RefreshPayBtn();
        RefreshFunctionOpen();
        RefreshPracticeFlag();
        RefreshHomeFlag();
        RefreshGrid9Btn();
        RefreshGrid9Flag();
        CheckFingerGo();
        // SecondUpdate is looked up by name and runs at once, then every second until CancelInvoke
        // in ExitPage. Renaming the method must be matched in this string.
        InvokeRepeating("SecondUpdate", 0, 1);

    }

    /// <summary>
    /// 刷新功能开启
    /// </summary>
    private void RefreshFunctionOpen()
    {
        // HelpSvc receives each button together with its function id, so whether a button shows as
        // open or locked is decided there, not on this page.
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_PvpBtn, (int)EFunctionId.Pvp);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_StoreBtn, (int)EFunctionId.Store);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_CharacterBtn, (int)EFunctionId.Card);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_PracticeBtn, (int)EFunctionId.YzFunc);
        //试练，命运
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_TalentBtn, (int)EFunctionId.Talent);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_LuckDrawBtn, (int)EFunctionId.混沌探索);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_GMatchBtn, (int)EFunctionId.GMatch);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_HomeBtn, (int)EFunctionId.Home);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_ShouChongBtn, (int)EFunctionId.ShouChong);
        Singleton<HelpSvc>.Instance.RefreshBtnFunciton(_BagBtn, (int)EFunctionId.Bag);
    }

    protected override void ExitPage()
    {
        Singleton<StoreSvc>.Instance.PaySuccEvent -= Instance_PaySuccEvent;
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.UpdateRecord, OnUpdateRecord);
        Singleton<ActivitySvc>.Instance.Event_RefreshQuest -= Instance_Event_RefreshQuest;
        Singleton<ActivitySvc>.Instance.Event_FinishQuest -= Instance_Event_FinishQuest;
        CancelInvoke();
        base.ExitPage();
    }

    void OnUpdateRecord(EventBaseData data)
    {
        // A new home record can only switch the badge on. Only RefreshHomeFlag can switch it off.
        _HomeFlagImage.gameObject.SetActive(true);
    }
   

    private void Pve()
    {
        // The option object is shared through TmpSvc and created on first use. The pattern set
        // here stays there for the pages that follow.
        CreateOrJoinDeskOption opt = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();

        opt.LobbyPattern = Lobby_LobbyPattern.SoloStory;

        // The action is reported before the page switch. Story mode is entered without a
        // function-open check.
        Singleton<StatisticsSvc>.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.进入第二关_点击故事));
        ReplacePage((int)EPageId.CarbonSessionSelectPage);
    }
    private void Pvp()
    {
        ReplacePage((int)EPageId.CreateOrJoinPage);
    }
    private void Arena()
    {
        // Arena shows a not-open client error instead of changing page.
        AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.NotOpen);
    }

    #region 充值

    /// <summary>
    /// 刷新充值按钮
    /// </summary>
    private void RefreshPayBtn()
    {
        //可充值，且没有首充，才显示充值按钮
        bool enable = Singleton<StoreSvc>.Instance.CanBuyCurrency &&
            !Singleton<ActivitySvc>.Instance.IsFirstPayed;
        // The parent object is toggled so the button and its container disappear together. The
        // button shows only while currency can be bought and the first payment has not been made.
        _PaymentBtn.transform.parent.gameObject.SetActive(enable);
    }
    #endregion
    public  void OnMailBtnClicked()
    {
      
        ReplacePage((int)EPageId.MailPage);

        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    public void OnBuyCurrencyBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // While the first-pay function is locked, the click produces only the sound.
        if (Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.ShouChong) == false)
            return;

        RectTransform parent = CmtSceneScript.Instance.TopPageRoot;
        // ShowPage under TopPageRoot layers the first-pay page over the dashboard instead of
        // replacing it, as ReplacePage would.
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.FirstPayPage, null, parent); 
    }

    public void OnFriendBtnClicked()
    {
        ReplacePage((int)EPageId.FriendPage);

        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    public void OnGrid9BtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        RectTransform parent = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.Grid9Page, null, parent);
    }

    /// <summary>
    ///刷新9宫按钮
    /// </summary>
    public void RefreshGrid9Btn()
    {
        bool isAllFinished = Singleton<ActivitySvc>.Instance.IsAllGrid9QuestFinished();
        // Once every nine-grid quest is finished, the whole entry is hidden. It is refreshed on
        // entry and whenever a GRID9 quest event arrives.
        _Grid9Btn.transform.parent.gameObject.SetActive(!isAllFinished);
    }
    /// <summary>
    /// 刷新9宫标志
    /// </summary>
    public void RefreshGrid9Flag()
    {
        // The badge shows while some nine-grid quest reward can be received.
        _Grid9FlagImage.gameObject.SetActive(Singleton<ActivitySvc>.Instance.IsGrid9CanReceiveQuest());
    }

    #region 引导

    public void OnQuestBtnClicked()
    {
        // The quest page opens with "Quest_Day" as its argument.
        ReplacePage((int)EPageId.QuestPage, "Quest_Day");
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    public void OnTalentBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.Talent) == false)
            return;

        // The talent editor opens on the default index supplied by EquipCardSvc.
        ReplacePage((int)EPageId.TalentEditPage, Singleton<EquipCardSvc>.Instance.GetDefaultIdx());
    }

    public void OnStoreBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.Store) == false)
            return;

        ReplacePage((int)EPageId.SelectShopPage);
    }

    public void OnCharactorBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.Card) == false)
            return;

        ReplacePage((int)EPageId.ChaHandBookPage);
    }

    /// <summary>
    /// 点击剧情主线
    /// </summary>
    public void OnPveBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Pve();
    }
    /// <summary>
    /// 点击PVP
    /// </summary>
    public void OnPvpBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.Pvp)) return;
        Pvp();
    }

    public void OnGMatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.GMatch)) return;
        ReplacePage((int)EPageId.GMatchPage);
    }

    /// <summary>
    /// 点击物品栏
    /// </summary>
    public void OnMyItemBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (!Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.Bag)) return;
        // The bag opens through ShowPage rather than ReplacePage.
        ShowPage((int)EPageId.MyItemPage);
    }

    /// <summary>
    /// 点击设置
    /// </summary>
    public void OnSettingsBtnClicked()
    {
        CreateMusicSettingPage();
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    /// <summary>
    /// 创建系统设置界面
    /// </summary>
    private void CreateMusicSettingPage()
    {
        // The settings prefab is loaded from Resources by path on each click and added under
        // TopPageRoot, so it sits above the dashboard. Moving the prefab breaks this path.
        GameObject loadObj = Resources.Load<GameObject>("Prefabs/CmtScene/SettingPage/SystemSettingPage");
        CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab(loadObj);
    }


    /// <summary>
    /// 刷新试练提示
    /// </summary>
    private void RefreshPracticeFlag()
    {
        // The practice badge shows while the practice session still has a carbon that has not been
        // passed.
        bool isHaveNotPassedCarbon = Singleton<CarbonSvc>.Instance.CarbonPool.IsHaveNotPassedCarbon(CarbonSvc.PRACTICE_SESSION_ID);
        PracticeFlagImage.gameObject.SetActive(isHaveNotPassedCarbon);
    }

    /// <summary>
    /// 刷新通知标志
    /// </summary>
    private void RefreshHomeFlag()
    {
        HomeMapMgr mgr = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr();
        // When there is no home map manager of the player's own, the badge is left as it was.
        if (mgr != null)
        {
            bool isFullCollect = mgr.IsFullCollect(Singleton<TimeSvc>.Instance.Now());
            long time = Singleton<LocalSvc>.Instance.GetReadHomeRecordTimestamp();
            bool isNoReadRecord = Singleton<HomeSvc>.Instance.GetHomeRecordMgr().IsNoReadRecord(time);
            bool isDispatchAndFinished = Singleton<HomeSvc>.Instance.IsValidDispatch() && Singleton<HomeSvc>.Instance.IsDispatchFinished();
            // Any one of a full collection, an unread record since the stored read timestamp, or a
            // finished valid dispatch shows the badge.
            _HomeFlagImage.gameObject.SetActive(isFullCollect || isNoReadRecord || isDispatchAndFinished);
        }
    }

    private void OnShowTips(EventBaseData data)
    {
    }

    public void OnPracticeBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.YzFunc) == false)
            return;

        CreateOrJoinDeskOption opt = Singleton<TmpSvc>.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();

        opt.LobbyPattern = Lobby_LobbyPattern.SoloStory;
        // Practice preselects the practice session, so it goes straight to the carbon select page
        // and skips the session select page that story mode uses.
        opt.SelectCarbonSessionId = CarbonSvc.PRACTICE_SESSION_ID;

        ReplacePage((int)EPageId.CarbonSelectPage);
    }

    public void OnLuckDrawBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.混沌探索) == false)
            return;

        Singleton<StatisticsSvc>.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.探索引导_探索按钮));
        // The luck draw page receives a parameter whose page type is None.
        ReplacePage((int)EPageId.LuckDrawPage, new LuckDrawPage.Param { PageType = LuckDrawPage.EPageType.None });
    }
    #endregion


    private void Instance_PaySuccEvent()
    {
        RefreshPayBtn();
    }

    public void OnHomeBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        if (Singleton<HelpSvc>.Instance.IsFunctionOpen((int)EFunctionId.Home) == false)
            return;

        // The loading overlay is shown before the delayed scene load so that it covers the wait.
        AppEnv.Instance.TopGUI.ShowLoading(10.0F, 0F);
       StartCoroutine(DelayLoadScene());
    }

    IEnumerator DelayLoadScene()
    {
        // After waiting HelpSvc.DELAY_LOADSCENE_DURATION on this page's coroutine, the current
        // scene loads HomeScene by name.
        yield return new WaitForSeconds(HelpSvc.DELAY_LOADSCENE_DURATION);
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("HomeScene");
    }

    /// <summary>
    ///  检测等级较低，开启按钮指引
    /// </summary>
    public void CheckFingerGo()
    {
        // The guide finger shows below player level 5: level 4 shows it and level 5 hides it. The
        // level is checked only on page entry.
        _FingerGo.SetActive(Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo().Level < 5);
    }


    private void Instance_Event_FinishQuest(SC_Activity_FinishQuest protoData)
    {
        // Only quests tagged GRID9 refresh the nine-grid badge and entry. Events with other tags
        // are ignored.
        if(protoData.QuestTag=="GRID9")
        {
            RefreshGrid9Flag();
            RefreshGrid9Btn();
        }
    }

    private void Instance_Event_RefreshQuest(SC_Activity_RefreshQuest protoData)
    {
        // The refresh event carries its tag in the field QeustTag, and the same GRID9 filter
        // applies.
        if (protoData.QeustTag == "GRID9")
        {
            RefreshGrid9Flag();
            RefreshGrid9Btn();
        }
    }

    private void SecondUpdate()
    {
        // The poll can switch the home badge on when a dispatch finishes while the page is open,
        // but it never switches it off.
        bool isDispatchAndFinished = Singleton<HomeSvc>.Instance.IsValidDispatch() && Singleton<HomeSvc>.Instance.IsDispatchFinished();
        if (isDispatchAndFinished)
        {
            _HomeFlagImage.gameObject.SetActive(true);
        }
    }
}
#endregion
