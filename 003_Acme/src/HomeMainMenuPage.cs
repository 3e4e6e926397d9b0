/*
 * Runs the home scene's main menu. Enter shows the button groups and lights the collect red dot
 * when the own map reports full storage. It opens capture and dispatch only when at least one
 * ID_兵营 or ID_校场 building exists, and starts a once-a-second SecondUpdate that drives the dispatch
 * label, countdown and dot. Button handlers open other pages through the HomeScene UI manager, and
 * several then call Exit, which cancels that update. Events subscribed in Register keep the
 * buttons in step with guide steps and building changes, while collect and settle send HomeSvc
 * requests and react in their callbacks.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using AcmeFramework;
using HomeGuide;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class HomeMainMenuPage : PageBase
{
    [SerializeField]
    private GameObject _LeftBtnGos;
    [SerializeField]
    private GameObject _RightBtnGos;
    [SerializeField]
    private Image _RedPointImage;
    [SerializeField]
    private GameObject _HomeRecordPage;

    [SerializeField]
    private Button _CaptureBtn;
    [SerializeField]
    private Button _CreateBtn;
    [SerializeField]
    private Button _UpgradeBtn;
    [SerializeField]
    private Button _CollectBtn;
    [SerializeField]
    private Button _RecordBtn;
    [SerializeField]
    private Button _SettingBtn;
    [SerializeField]
    private Button _MapInfoBtn;
    [SerializeField]
    private Button _DispatchBtn;
    [SerializeField]
    private Button _ExitBtn;
    [SerializeField]
    private Button _ManualBtn;
    [SerializeField]
    private GameObject _ManualRedPoint;
    [SerializeField]
    private Text _DispatchBtnText;
    [SerializeField]
    private Text _DispatchingCountDownText;
    [SerializeField]
    private GameObject _DispatchRedPoint;

    /// <summary>
    /// DateTime ticks of the last collect click that passed the throttle; it starts at 0, so the
    /// first click always passes.
    /// </summary>
    private long lastClickedTimestamp;

    /// <summary>
    /// UnRegister removes exactly these five event/handler pairs, so any handler added here needs a
    /// matching removal there.
    /// </summary>
    public override void Register()
    {
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.GuideStart, OnGuideStart);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.GuideFinish, OnGuideFinish);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.CreateBuilding, OnCreateBuildingEvent);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.CreateBuildingAnimation, OnCreateBuildingAnimation);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.UpgardeBuilding, OnUpgardeBuildingEvent);
    }

    public override void UnRegister()
    {
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.GuideStart, OnGuideStart);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.GuideFinish, OnGuideFinish);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.CreateBuilding, OnCreateBuildingEvent);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.CreateBuildingAnimation, OnCreateBuildingAnimation);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.UpgardeBuilding, OnUpgardeBuildingEvent);
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        // Show undoes any earlier Hide, so the page always enters with its button groups and
        // record panel visible.
        Show();
        //红点
        bool isFull = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsFullCollect(Singleton<TimeSvc>.Instance.Now());
        _RedPointImage.gameObject.SetActive(isFull);
        //掠夺
        bool isOpen = (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(HomeBuildingModel.ID_兵营) > 0);
        Singleton<HelpSvc>.Instance.SetBtnFunctionOpen(_CaptureBtn, isOpen);
        //派遣
        isOpen = (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(HomeBuildingModel.ID_校场) > 0);
        Singleton<HelpSvc>.Instance.SetBtnFunctionOpen(_DispatchBtn, isOpen);
        //说明界面
        RefreshManualRedPoint();
        //定时刷新派遣倒计时
        InvokeRepeating("SecondUpdate", 0f, 1f);
    }

    public override void Exit()
    {
        // Enter schedules SecondUpdate by name to run at once and then every second; this cancels
        // it by the same name, so renaming the method means changing both strings.
        CancelInvoke("SecondUpdate");
        base.Exit();
    }

    void RefreshManualRedPoint()
    {
        string jsonStr = Singleton<LocalSvc>.Instance.GetManualRedpoint();
        // The manual dot shows while the stored string is null or empty.
        _ManualRedPoint.SetActive(String.IsNullOrEmpty(jsonStr));
    }

    // Use this for initialization
    void Start()
    {
        //检查家园是否需要开启新手引导
        Singleton<HomeGuideSvc>.Instance.CheckAndStartGuide();
    }

    public void OnCreateBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeChooseBuildingToCreatePage>(null, HomeUIManager.EPageContent.Bottom);
        //引导判断
        var curGuide = Singleton<HomeGuideSvc>.Instance.GetCurGuide();
        // A click on create finishes a pending BuildCZF guide at step 0, and the menu then exits,
        // which stops SecondUpdate until the menu is entered again.
        if (curGuide != null && curGuide.Name() == "BuildCZF" && curGuide.CurStep == 0)
        {
            Singleton<HomeGuideSvc>.Instance.FinishCurGuide("BuildCZF");
        }

        Exit();
    }

    public void OnUpgradeBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeChooseAreaToUpgradePage>(null, HomeUIManager.EPageContent.Bottom);
        Exit();
    }

    public void OnCaptureBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // The ID_兵营 count is checked again at click time; when there is none, a toast is shown
        // instead of the page.
        bool isOpen = (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(HomeBuildingModel.ID_兵营) > 0);
        if (!isOpen)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeLueDuoNotOpen);
            return;
        }
        // Capture and dispatch recruiting share HomeCapturePage, told apart by CaptureType; this
        // path does not exit the menu.
        var captureData = new UIData.HomeCaptureData()
        {
            CaptureType = UIData.ECaptureType.Plunder
        };
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeCapturePage>(captureData, HomeUIManager.EPageContent.Bottom);
    }

    public void OnDispatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        bool isOpen = (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(HomeBuildingModel.ID_校场) > 0);
        if (!isOpen)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomePaiQianNotOpen);
            return;
        }

        var homeSvc = Singleton<HomeSvc>.Instance;
        // Three states: a valid, finished dispatch is settled at once; no valid dispatch opens
        // HomeCapturePage in Dispatch mode to recruit; a valid, unfinished dispatch opens
        // HomeDispatchPage. SecondUpdate shows the same three states on the button.
        if(homeSvc.IsValidDispatch() && homeSvc.IsDispatchFinished())//派遣完成
        {
            SettlePaiQian();
        }
        else if(!homeSvc.IsValidDispatch())//招募
        {
            var captureData = new UIData.HomeCaptureData()
            {
                CaptureType = UIData.ECaptureType.Dispatch
            };
            SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeCapturePage>(captureData, HomeUIManager.EPageContent.Bottom);
        }
        else//派遣中
        {
            SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeDispatchPage>(new UIData.HomeDispatchData(), HomeUIManager.EPageContent.Bottom);
        }
        
    }

    public void OnMapInfoBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // With IsSelf true, HomeMapInfoPage reads areas from the own map and returns to this menu
        // on cancel.
        var data = new UIData.HomeMapInfoData()
        {
            IsSelf = true
        };
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMapInfoPage>(data, HomeUIManager.EPageContent.Bottom);
        Exit();
    }

    public void OnCollectBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        //引导判断:第一步，第一次收集奖励
        var homeGuide = Singleton<HomeGuideSvc>.Instance.GetCurGuide();
        // The guide check runs before the throttle, so even a throttled click finishes a pending
        // Collect step 0 and saves HomeCollect remotely.
        if (homeGuide != null && homeGuide.CurStep == 0 && homeGuide.Name() == "Collect")
        {
            Singleton<HomeGuideSvc>.Instance.FinishCurGuide("Collect");
            Singleton<RemoteStorageSvc>.Instance.ReqSvaeElem(RemoteStorageSvc.HomeCollect, "pass");
        }

		#region 按钮互斥点击处理

        var nowTimestamp = System.DateTime.Now.Ticks;
        // Ticks are 100 ns units: 10^7 ticks is one second, so 40,000,000 is 4 s. A click 2.5 s
        // after the last accepted one differs by 25,000,000 ticks and is dropped. Only accepted
        // clicks move lastClickedTimestamp.
        if ((nowTimestamp - lastClickedTimestamp) < (10 * 10 * 10 * 10 * 10 * 10 * 10 * 4))//4秒内只允许点击一次按钮
        {
            return;
        }
        lastClickedTimestamp = nowTimestamp;

        #endregion

        //发送收取请求
        Hide();
        // The groups are hidden before the request, and both branches of the callback show them
        // again: at once when nothing was awarded, or after the 3 s delay.
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<HomeSvc>.Instance.ReqCollect((protobuf) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            // An empty award list gives a toast and an immediate Show; otherwise the red dot is
            // cleared and the awards appear after the delay.
            if (protobuf.Awards.Count > 0)
            {
                StartCoroutine(DelayShowReceiveItemPage(protobuf.Awards));
                _RedPointImage.gameObject.SetActive(false);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeCollectNothing);
                Show();
            }
        });
    }

    public void OnHomeSettingBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeSettingPage>(null, HomeUIManager.EPageContent.Bottom);
    }

    public void OnManualBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeManualPage>(null, HomeUIManager.EPageContent.Bottom);
        // The marker is stored and then read back, so the dot follows the stored value; the menu
        // stays entered.
        Singleton<LocalSvc>.Instance.SetManualRedpoint();
        RefreshManualRedPoint();
    }

    public void OnExitBtnClicked()
    {
        // Loading is shown first, then DelayLoadScene waits HelpSvc.DELAY_LOADSCENE_DURATION
        // before loading CmtScene.
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0f);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        StartCoroutine(DelayLoadScene());
    }

    IEnumerator DelayLoadScene()
    {
        yield return new WaitForSeconds(HelpSvc.DELAY_LOADSCENE_DURATION);
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("CmtScene");
    }

    public void OnTestBtnClicked()
    {
        
    }

    IEnumerator DelayShowReceiveItemPage(List<TC> tcList)
    {
        // Show runs before ReceiveItemPage, so the menu returns together with the award list.
        yield return new WaitForSeconds(3f);
        Show();
        SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().ReceiveItemPage(tcList);
    }

    void Hide()
    {
        // Turns off the same four objects that Show turns on, so the two methods must stay in
        // sync.
        _LeftBtnGos.SetActive(false);
        _RightBtnGos.SetActive(false);
        _MapInfoBtn.gameObject.SetActive(false);
        _HomeRecordPage.SetActive(false);
    }

    void Show()
    {
        _LeftBtnGos.SetActive(true);
        _RightBtnGos.SetActive(true);
        _MapInfoBtn.gameObject.SetActive(true);
        _HomeRecordPage.SetActive(true);
    }

    public void SetAllBtnInteractable(bool isAble)
    {
        // Nine buttons are listed; _SettingBtn is not among them, so guide locking leaves it as it
        // is.
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_CaptureBtn, isAble);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_CreateBtn, isAble);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_UpgradeBtn, isAble);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_CollectBtn, isAble);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_RecordBtn, isAble);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_MapInfoBtn, isAble);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_DispatchBtn, isAble);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_ExitBtn, isAble);
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_ManualBtn, isAble);
    }

    //引导事件监听
    void OnGuideStart(EventBaseData data)
    {
        // Only step 0 of BuildCZF or Collect locks the menu: every listed button is disabled, then
        // the one the step expects is enabled again. Other guides and steps change nothing.
        var guideData = data as HomeGuideEventData;
        if (guideData.Name == "BuildCZF" && guideData.Step == 0)
        {
            SetAllBtnInteractable(false);
            Singleton<HelpSvc>.Instance.SetBtnInteractable(_CreateBtn, true);
        }
        else if (guideData.Name == "Collect" && guideData.Step == 0)
        {
            SetAllBtnInteractable(false);
            Singleton<HelpSvc>.Instance.SetBtnInteractable(_CollectBtn, true);
        }
    }

    void OnGuideFinish(EventBaseData data)
    {
        var guideData = data as HomeGuideEventData;
        // Finishing BuildCZF or Collect enables every listed button; for Collect the capture and
        // dispatch open state is then recomputed from building counts, as in Enter.
        if (guideData.Name == "BuildCZF")
        {
            SetAllBtnInteractable(true);
        }
        else if (guideData.Name == "Collect")
        {
            SetAllBtnInteractable(true);
            bool isOpen = (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(HomeBuildingModel.ID_兵营) > 0);
            Singleton<HelpSvc>.Instance.SetBtnFunctionOpen(_CaptureBtn, isOpen);
            isOpen = (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(HomeBuildingModel.ID_校场) > 0);
            Singleton<HelpSvc>.Instance.SetBtnFunctionOpen(_DispatchBtn, isOpen);
        }
    }

    void OnCreateBuildingAnimation(EventBaseData data)
    {
        // Runs the guide check that Start performs once, so a guide can also begin after a
        // building animation.
        Singleton<HomeGuideSvc>.Instance.CheckAndStartGuide();
    }

    void OnCreateBuildingEvent(EventBaseData data)
    {
        //刷新"掠夺"按钮
        bool isOpen = (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(HomeBuildingModel.ID_兵营) > 0);
        // After a building is created, both function gates and the full-collect dot are
        // re-evaluated from the own map.
        Singleton<HelpSvc>.Instance.SetBtnFunctionOpen(_CaptureBtn, isOpen);
        //刷新"派遣"按钮
        isOpen = (Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().GetBuildingCnt(HomeBuildingModel.ID_校场) > 0);
        Singleton<HelpSvc>.Instance.SetBtnFunctionOpen(_DispatchBtn, isOpen);

        bool isFull = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsFullCollect(Singleton<TimeSvc>.Instance.Now());
        _RedPointImage.gameObject.SetActive(isFull);
    }

    void OnUpgardeBuildingEvent(EventBaseData data)
    {
        // An upgrade refreshes only the collect dot; the capture and dispatch gates depend on
        // building counts, which OnCreateBuildingEvent handles.
        bool isFull = Singleton<HomeSvc>.Instance.GetSelfHomeMapMgr().IsFullCollect(Singleton<TimeSvc>.Instance.Now());
        _RedPointImage.gameObject.SetActive(isFull);
    }

    public void SettlePaiQian()
    {
        // Loading is hidden first. ErrCode is checked next: on success, IsSucc chooses between the
        // success page with the returned Awards and the failure page; any error goes to the
        // server-error toast.
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<HomeSvc>.Instance.ReqSettlePaiQian(protobuf =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (Acme.Server.Common.Err.ErrInfo.CheckIsSucc(protobuf.ErrCode))
            {
                if (protobuf.IsSucc)
                {
                    SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeLittleGuideChuZhenSucceedPage>(
                        new UIData.HomeLittleGuideChuZhenSucceedData()
                        {
                            Awards = protobuf.Awards
                        }, HomeUIManager.EPageContent.Bottom);
                }
                else
                {
                    SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeLittleGuideChuZhenFailPage>(null, HomeUIManager.EPageContent.Bottom);
                }
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protobuf.ErrCode);
            }
        });
    }

    public void SecondUpdate()
    {
        var endStamp = Singleton<HomeSvc>.Instance.GetDispatchFinishTimestamp();
        // endStamp is read as DateTime ticks; remainTime is computed every second but shown only
        // in the unfinished branch.
        var remainTime = new DateTime(endStamp) - Singleton<TimeSvc>.Instance.Now();

        var homeSvc = Singleton<HomeSvc>.Instance;
        
        // Finished shows the 派遣完成 label with the dot and no countdown, unfinished shows the
        // countdown with 派遣中, and no valid dispatch shows plain 派遣.
        if(homeSvc.IsValidDispatch())
        {
            if(homeSvc.IsDispatchFinished())
            {
                _DispatchingCountDownText.gameObject.SetActive(false);
                RefreshDispatchBtnText(RichString.派遣完成);
                _DispatchRedPoint.SetActive(true);
            }
            else
            {
                _DispatchingCountDownText.gameObject.SetActive(true);
                // Hours come from TotalHours so they do not wrap at a day: 1 day 2 h 5 min 9 s
                // gives 26.08 hours, printed as 26:05:09.
                _DispatchingCountDownText.text = string.Format("{0:00}:{1:00}:{2:00}",(int)remainTime.TotalHours, remainTime.Minutes, remainTime.Seconds);
                RefreshDispatchBtnText(RichString.派遣中);
                _DispatchRedPoint.SetActive(false);
            }
        }
        else
        {
            _DispatchingCountDownText.gameObject.SetActive(false);
            RefreshDispatchBtnText(RichString.派遣);
            _DispatchRedPoint.SetActive(false);
        }
    }

    public void RefreshDispatchBtnText(string str)
    {
        _DispatchBtnText.text = str;
    }
}
