/*
 * Drives the main menu shown while visiting another player's home, where the dice button either
 * asks the server to enter that home or finishes locally, depending on the dice button type passed
 * into Enter. Enter remembers that type and uses it to decide whether the close button and the
 * hosting toggle appear. The hosting toggle reads and writes a flag kept in LocalSvc. Guide start
 * and finish events from HomeNotificationCenter disable and then re-enable the map info button
 * while a guide runs.
 */
using UnityEngine;
using AcmeFramework;
using Acme.Client.Rich.Def;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Client.Svc;
using UnityEngine.UI;

/// <summary>
/// （外）主菜单
/// </summary>
class HomeOtherMainMenuPage : PageBase
{
    [SerializeField]
    private Button _CloseBtn;

    [SerializeField]
    private Button _MapInfoBtn;

    [SerializeField]
    private Toggle _HostingToggle;

    private UIData.HomeOtherMainMenuData mData;
    private HomeGuide.PlunderGuide mPlunderGuide;
    /// <summary>
    /// Kept across Enter calls: an incoming type of Last leaves the previous value in place, so
    /// Enter with Server and then with Last still behaves as Server.
    /// </summary>
    private UIData.EDiceBtnType mCurDiceBtnType;

    #region 协议

    public override void Register()
    {
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GuideStart, OnGuideStart);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GuideFinish, OnGuideFinish);
    }

    public override void UnRegister()
    {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GuideStart, OnGuideStart);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GuideFinish, OnGuideFinish);
    }

    private void OnGuideStart(EventBaseData data)
    {
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_MapInfoBtn, false);
    }

    private void OnGuideFinish(EventBaseData data)
    {
        Singleton<HelpSvc>.Instance.SetBtnInteractable(_MapInfoBtn, true);
    }
    #endregion

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        mData = data as UIData.HomeOtherMainMenuData;

        if (mData.DiceBtnType != UIData.EDiceBtnType.Last)
        {
            mCurDiceBtnType = mData.DiceBtnType;
        }

        // The close button is hidden only for Client; every other stored type shows it.
        _CloseBtn.gameObject.SetActive(mCurDiceBtnType != UIData.EDiceBtnType.Client);
        RefreshHostingToggle();
    }
    public void RefreshHostingToggle()
    {
        bool isShow = Singleton<VipSvc>.Instance.GetVipLvInfo().Privilege_是否家园掠夺托管功能;
        // The toggle needs both the VIP privilege flag and a non-Client dice type, and its on
        // state comes from the stored hosting flag either way.
        _HostingToggle.gameObject.SetActive(isShow && mCurDiceBtnType != UIData.EDiceBtnType.Client);

        bool isHosting = Singleton<LocalSvc>.Instance.GetIsHomeHosting();
        _HostingToggle.isOn = isHosting;
    }

    public void OnCloseBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // A plunder guide that exists and is not yet passed is finished before the page exits.
        if (mPlunderGuide != null && !mPlunderGuide.IsPass())
        {
            mPlunderGuide.Finish();
        }

        Exit();
        Singleton<HomeSvc>.Instance.BackToSelfHome();
    }
    public void OnDiceBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // A stored type other than Server or Client makes the click do nothing beyond the sound.
        if (mCurDiceBtnType == UIData.EDiceBtnType.Server)
        {
            if (mPlunderGuide != null && !mPlunderGuide.IsPass())
            {
                mPlunderGuide.Finish();
            }

            bool isHosting = Singleton<LocalSvc>.Instance.GetIsHomeHosting();
            ServerBtnClicked(isHosting);
        }
        else if (mCurDiceBtnType == UIData.EDiceBtnType.Client)
        {
            ClientBtnClicked();
        }
    }

    private void ServerBtnClicked(bool isHosting)
    {
        // Two checks run before any request is sent: IsHaveCZF on the visited home's map manager,
        // then IsCanCapture for its owner. Either failure shows a client error toast and returns
        // without a request.
        HomeMapMgr mManager = Singleton<HomeSvc>.Instance.GetOtherHomeMapMgr();
        bool haveCZF = mManager.IsHaveCZF();
        // 玩家是否有出征符
        if (!haveCZF)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeNoCZF);
            return;
        }

        string playerID = Singleton<HomeSvc>.Instance.GetCurOwnerPlayer().PlayerId;
        bool canCapture = Singleton<HomeSvc>.Instance.IsCanCapture(playerID);
        if (!canCapture)
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeHadAtk);
            return;
        }
        // The loading overlay is hidden in the response callback on both outcomes; on failure the
        // page stays open and shows the server error code.
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<HomeSvc>.Instance.ReqEnterOtherHome(isHosting, playerID, protobuf =>
        {
            AppEnv.Instance.TopGUI.HideLoading();

            if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
            {
                Singleton<HomeSvc>.Instance.DoWork();
                this.Exit();
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protobuf.ErrCode);
            }
        });
    }

    private void ClientBtnClicked()
    {
        // Client mode skips the server round trip and runs HomeSvc.DoWork straight away.
        Singleton<HomeSvc>.Instance.DoWork();
        this.Exit();
    }

    public void OnMapInfoBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        var map = new UIData.HomeMapInfoData()
        {
            IsSelf = false,
        };
        AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMapInfoPage>(map, HomeUIManager.EPageContent.Bottom);

        this.Exit();
    }

    public void OnHostingToggleValueChanged(bool isOn)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        // Stores the toggle's current state in LocalSvc, where RefreshHostingToggle and the dice
        // button read it back.
        Singleton<LocalSvc>.Instance.SetIsHomeHosting(_HostingToggle.isOn);
    }
}
