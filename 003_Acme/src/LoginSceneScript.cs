using Acme.Client.Svc;
using Acme.Server.Common;
using AcmeFramework;

/// <summary>
/// Root script of the login scene. It opens the login page first; once the SDK reports a
/// successful login (the login page hands the U8 answer to U8SDKCallback.OnLoginSuc), the result
/// becomes the account's login and the server list follows.
/// </summary>
class LoginSceneScript : SceneBaseScript
{
    /// <summary>
    /// Subscribed for the scene's whole life and removed in OnDestroy, as the SDK outlives the
    /// scene.
    /// </summary>
    protected override void Awake()
    {
        base.Awake();
        U8SDKInterface.Instance.LoginSucCbEvent += OnLoginSuc;
    }

    /// <summary>
    /// Every login starts from cleared services: the last player's data goes, and the ones built
    /// from the tables (the character pool's roster) are built again now that the tables are read.
    /// </summary>
    protected override void Start()
    {
        base.Start();
        Singleton<SvcLoader>.Instance.Clear();
        PageContainer.ShowPage((int)PageId.UgLoginPage, null);
    }

    protected override void OnDestroy()
    {
        U8SDKInterface.Instance.LoginSucCbEvent -= OnLoginSuc;
        base.OnDestroy();
    }

    /// <summary>
    /// The token and user id kept here are what the game server validates after a server is
    /// chosen; the login type the page set is saved, so the next start's login page repeats it.
    /// </summary>
    void OnLoginSuc(U8LoginResult rst)
    {
        Singleton<AccountSvc>.Instance.LoginRst = rst;
        Singleton<LocalSvc>.Instance.SetLoginType(Singleton<AccountSvc>.Instance.CurLoginType);
        PageContainer.ReplacePage((int)PageId.SelectServerPage, null);
    }
}
