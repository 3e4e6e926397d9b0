/*
 * Settings page that shows the account-binding buttons fitting the package's channel, clickable
 * only for visitor accounts. It also opens the music, notice, CD-key, check-in, handbook and tips
 * pages. Some are added as prefabs under the top page root and others go through the page
 * container. Handbook and tips destroy this page first and then replace the current page. Account
 * switching and quitting go through U8SDKInterface.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
class SystemSettingPage : PageBase,IDirectedDestroyAble
{
    [SerializeField]
    Button BindWXBtn;

    [SerializeField]
    Button BindQQBtn;

    [SerializeField]
    Button CdKeyBtn;

    [SerializeField]
    Button BindGooglePlayBtn;

    [SerializeField]
    Button BindFaceBookBtn;

    /// <summary>
    /// All four binding buttons start hidden, and Start turns on only the pair that the channel
    /// uses.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        BindWXBtn.gameObject.SetActive(false);
        BindQQBtn.gameObject.SetActive(false);
        BindGooglePlayBtn.gameObject.SetActive(false);
        BindFaceBookBtn.gameObject.SetActive(false);
    }

    void Start()
    {
        var pkgInfo = SysSvc.Instance.PkgInfo;
        // The TW check comes first, so it takes precedence over the channel-id list.
        if (SysSvc.Instance.ChannelIsTW())
        {
            BindGooglePlayBtn.gameObject.SetActive(true);
            BindFaceBookBtn.gameObject.SetActive(true);
        }
        else if (pkgInfo.ChannelId == 0 || pkgInfo.ChannelId == 1101 || pkgInfo.ChannelId == 91101 || pkgInfo.ChannelId == 1701)//用户中心发包
        {
            BindWXBtn.gameObject.SetActive(true);
            BindQQBtn.gameObject.SetActive(true);
        }

        // Binding buttons stay visible for accounts that are already bound but are clickable only
        // for visitor accounts.
        var isVisitor = AccountSvc.Instance.IsVisitorAccount();
        BindWXBtn.interactable = isVisitor;
        BindQQBtn.interactable = isVisitor;
        BindGooglePlayBtn.interactable = isVisitor;
        BindFaceBookBtn.interactable = isVisitor;

        CdKeyBtn.gameObject.SetActive(SysSvc.Instance.Display_CDKey);
    }

    public void OnQuitGameBtnClicked()
    {
        // Application.Quit runs only when SDKExit returns false.
        if (!U8SDKInterface.Instance.SDKExit())
        {
            Application.Quit();
        }
    }

	public void OnMusicBtnClicked()
	{
		var prefab = Resources.Load<GameObject>("Prefabs/CmtScene/SettingPage/MusicSettingPage");
		CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab(prefab);
	}

    public void OnServerNoticeBtnClicked()
    {
        // The request runs as a coroutine on this page. Its callback ignores the text and
        // timestamp it receives and passes NoticeSvc.mJsonContent to the new notice page.
        StartCoroutine(NoticeSvc.Instance.ReqServerNotice((string text, long timeStamp) =>
        {
            var prefab = Resources.Load<GameObject>("Prefabs/CmtScene/SettingPage/ServerNoticePage");
            var pageScript = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<ServerNoticePage>(prefab);
            pageScript.SetData(NoticeSvc.Instance.mJsonContent, null);
        }));
    }

    public void OnCdKeyBtnClicked()
    {
        var prefab = Resources.Load<GameObject>("Prefabs/CmtScene/SettingPage/CDKEYPage");
        CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab(prefab);
    }
    
    public void OnDailyCheckinBtnClicked()
    {
        var topPage = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.DailyCheckinPage, null, topPage);
    }

    public void OnSwitchAccountBtnClicked()
    {
        // Pages are cleared only when the scene instance exists, and logout runs either way.
        if (CmtSceneScript.Instance != null)
        {
            CmtSceneScript.Instance.PageContainer.ClearAllPages();
        }
        U8SDKInterface.Instance.Logout();
    }

    public void OnHandBookBtnClicked()
    {
        // This page is destroyed before the container replaces the current page with the handbook.
        DestroySelf();
        CmtSceneScript.Instance.PageContainer.ReplacePage((int)EPageId.HandBookPage, null);
    }

    public void OnTipsBtnClicked()
    {
        DestroySelf();
        CmtSceneScript.Instance.PageContainer.ReplacePage((int)EPageId.TipsPage, null);
    }

    public void DestroySelf()
    {
        Destroy(gameObject);
    }

    public void DirectedDestroy()
    {
        // Directed destruction takes the same path as the button handlers.
        DestroySelf();
    }

    public void OnBindWXBtnClicked()
    {
        AccountSvc.Instance.ReqBindAccount("wx");
    }

    public void OnBindQQBtnClicked()
    {
        AccountSvc.Instance.ReqBindAccount("qq");
    }

    public void OnBindGooglePlayBtnClicked()
    {
        AccountSvc.Instance.ReqBindAccount("GooglePlay");
    }
    public void OnBingFaceBookBtnClicked()
    {
        AccountSvc.Instance.ReqBindAccount("FaceBook");
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {
    }


}
