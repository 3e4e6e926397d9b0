/*
 * Runs the start scene. It counts launches, shows a short advice page, then asks the system
 * service to check the client version. If the server accepts the version, it loads the "tpl" and
 * "maptpl" asset bundles into the config and map caches and moves on to the login scene. Handlers
 * for the version result and package info are attached in Start and removed in OnDestroy.
 * CheckVersion sends a request only after a splash coroutine has set mIsCanCheck, and only until a
 * non-null result is stored. After the app resumes, a polling coroutine repeats the check once the
 * network is reachable.
 */
using System;
using System.IO;

using UnityEngine;
using UnityEngine.UI;

using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;

using AcmeFramework;
using Acme.Configs.Rich.Mgr;

using MapTpl;
using Acme.Client.Entities;

using AssetBundles;
using Acme.Client.Rich.Def;

/// <summary>
/// 客户端版本检查脚本
/// </summary>
class StaSceneScript : SceneBaseScript
{
    /// <summary>
    /// These texts are static and writable. UpdateLanguageString overwrites them for the TW
    /// channel, so every later read sees the replaced values.
    /// </summary>
    public static string START_SCENE_正在检查版本 = "正在检查版本，请稍后...";
    public static string START_SCENE_版本检测成功 = "版本检测成功";
    public static string START_SCENE_网络不通畅 = "版本检查失败, 可能是网络不通畅";
    public static string START_SCENE_IOS_版本太低 = "版本太低，请前往AppStore进行更新";
    public static string START_SCENE_ANDROID_版本太低 = "版本太低，请前往下载";
    public static string START_SCENE_加载配置表失败 = "加载配置表失败";

    public static string ASSET_BUNDLE_MGR_标题 = "提示";
    /// <summary>
    /// {0:F} uses the default fixed-point precision, so a size of 3.5 is shown as "3.50".
    /// </summary>
    public static string ASSET_BUNDLE_MGR_内容 = "需要下载文件{0:F}MB，是否下载？";
    public static string ASSET_BUNDLE_MGR_确定 = "确定";
    public static string ASSET_BUNDLE_MGR_取消 = "取消";

    [SerializeField]
    private GameObject _GameAdvicePage;

    [SerializeField]
    private Text _CheckingText;
    [SerializeField]
    private Button mBtn_DownlaodNewPkg;

    public Button _EnterBtn;

    /// <summary>
    /// 版本号文本显示
    /// </summary>
    [SerializeField]
    private Text _VersionText;
    /// <summary>
    /// Null until OnCheckVersionFinished receives a non-null result. Once it is set, CheckVersion
    /// stops sending requests, even if the result was an error.
    /// </summary>
    private Acme.Client.Svc.SysSvc.VerionCheckResult mVersionCheckRst;

    [SerializeField]
    private GameObject _IosSplash;
    [SerializeField]
    private Image _FenmevioSplashImage;
    [SerializeField]
    private Image _GarvobexSplashImage;
    /// <summary>
    /// Stays false until PlayGameAdvice finishes, so a resume that happens earlier cannot start a
    /// version check.
    /// </summary>
    private bool mIsCanCheck = false;
    /// <summary>
    /// Counts check attempts only for the log line in CheckVersion.
    /// </summary>
    private int mCheckTimes = 0;

    public StaSceneScript()
    {
    }

    private void UpdateLanguageString()
    {
        // Runs from Awake, before Start writes START_SCENE_正在检查版本 to the screen, so the replaced
        // text is used from the first display.
        if (Singleton<SysSvc>.Instance.ChannelIsTW())
        {
            START_SCENE_正在检查版本 = "正在檢查版本，請稍後...";
            START_SCENE_版本检测成功 = "版本檢測成功";
            START_SCENE_网络不通畅 = "版本檢查失敗, 可能是網絡不通暢";
            START_SCENE_IOS_版本太低 = "版本太低，請前往AppStore進行更新";
            START_SCENE_ANDROID_版本太低 = "版本太低，請前往下載";
            START_SCENE_加载配置表失败 = "加載配置表失敗";

            ASSET_BUNDLE_MGR_标题 = "提示";
            ASSET_BUNDLE_MGR_内容 = "需要下載文件{0:F}MB，是否下載？";
            ASSET_BUNDLE_MGR_确定 = "確定";
            ASSET_BUNDLE_MGR_取消 = "取消";
        }
    }

    protected override void Awake()
    {
        base.Awake();
        _GameAdvicePage.SetActive(false);
        UpdateLanguageString();
        mBtn_DownlaodNewPkg.gameObject.SetActive(false);
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        UnRegister();
    }

    public void Register()
    {
        Singleton<SysSvc>.Instance.CheckVersionFinishedEvent += OnCheckVersionFinished;
        U8SDKCallback.Instance.GetPkgInfoEvent += OnGetPkgInfoEvent;
    }

    public void UnRegister()
    {
        Singleton<SysSvc>.Instance.CheckVersionFinishedEvent -= OnCheckVersionFinished;
        U8SDKCallback.Instance.GetPkgInfoEvent -= OnGetPkgInfoEvent;
    }

    protected override void Start()
    {
        base.Start();
        // The count read before the increment is the one sent to analytics, and the stored value
        // is one higher for the next launch: stored 4 is reported as 4 and saved as 5.
        int cnt = Singleton<LocalSvc>.Instance.GetLaunchCnt();
        System.Collections.Generic.Dictionary<string, string> dict = new System.Collections.Generic.Dictionary<string, string>();
        dict.Add("StartTime", cnt.ToString());
        U8SDKInterface.Instance.Ana_UserDefAction("启动", dict);
        Singleton<LocalSvc>.Instance.SetLaunchCnt(++cnt);

        _CheckingText.text = START_SCENE_正在检查版本;
        // Handlers are attached here, before the advice coroutine can reach CheckVersion, so the
        // version result always has a listener.
        Register();
        RefreshVersion();

        U8SDKInterface.Instance.HideSplash();
        // After 0.1 seconds this coroutine allows checking and makes the first CheckVersion call.
        StartCoroutine(PlayGameAdvice());
    }

    System.Collections.IEnumerator PlayIosSplash()
    {
        _IosSplash.SetActive(true);
        _FenmevioSplashImage.gameObject.SetActive(true);
        _GarvobexSplashImage.gameObject.SetActive(false);
        yield return new WaitForSeconds(1.5f);
        _FenmevioSplashImage.gameObject.SetActive(false);
        _GarvobexSplashImage.gameObject.SetActive(true);
        yield return new WaitForSeconds(2.0f);
        _IosSplash.SetActive(false);

        mIsCanCheck = true;
        CheckVersion();
    }

    System.Collections.IEnumerator PlayGameAdvice()
    {
        _GameAdvicePage.SetActive(true);
        yield return new WaitForSeconds(0.1f);
        _GameAdvicePage.SetActive(false);

        mIsCanCheck = true;
        CheckVersion();
    }

    /// <summary>
    /// 刷新版本号文本框
    /// </summary>
    void RefreshVersion()
    {
        U8PkgInfo pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;

        // If the package info is not known yet, the label is left unchanged. OnGetPkgInfoEvent
        // calls this method again when the SDK reports the info.
        if (pkgInfo != null)
        {
            string txt = string.Format("{0}({1})", pkgInfo.VersionName, pkgInfo.VersionCode);
            _VersionText.text = txt;
        }
    }

    /// <summary>
    /// 按钮点击进入登陆场景
    /// </summary>
    public void OnEnterLoginScene()
    {
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("LoginScene");
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
    }

    /// <summary>
    /// 配置表加载完毕回调
    /// </summary>
    private void OnCfgLoaded()
    {
        // Invoke looks up OnEnterLoginScene by name and calls it 0.25 seconds later.
        Invoke("OnEnterLoginScene", 0.25f);
    }

    /// <summary>
    /// 读取Tpl,到静态缓存内, 从Unity资源管理
    /// </summary>
    void ReadTplToCache(AssetBundle ab)
    {
        Debug.Log("ReadTplToCache+++++++++++++++++++++++++++++++");
        // CfgRepo asks for each config by name, and the reader loads the TextAsset of that name
        // from the bundle. A missing asset gives null from LoadAsset, so ta.bytes throws; the
        // exception is logged and rethrown to LoadRepo.
        Singleton<CfgRepo>.Instance.LoadRepo(
        new CfgRepo.CfgRepoCfg()
        {
            CfgReader = (cfgName) =>
            {
                try
                {
                    Debug.Log("cfgname:" + cfgName);
                    TextAsset ta = ab.LoadAsset<TextAsset>(cfgName);
                    return ta.bytes;
                }
                catch(System.Exception ex)
                {
                    Debug.Log("MyExp:" + ex.Message);
                    throw ex;
                }
            }
        }
        );
    }

    void ReadTplMapToCache(AssetBundle ab)
    {
        Debug.Log("ReadTplMapToCache+++++++++++++++++++++++++++++++");
        // Every asset in the map bundle is parsed. Each map is keyed by the TextAsset's name, not
        // by the asset path that GetAllAssetNames returns.
        string[] mapnameList = ab.GetAllAssetNames();
        foreach (string mapName in mapnameList)
        {
            TextAsset mapTa = ab.LoadAsset<TextAsset>(mapName);
            Singleton<MapTplMgr>.Instance.ParseAddMap(mapTa.name, mapTa.text);
        }
    }

    /// <summary>
    /// 读取PC本地Tpl到缓冲
    /// </summary>
    void ReadPcCfgToCache()
    {
        Singleton<CfgRepo>.Instance.LoadRepo(
        new CfgRepo.CfgRepoCfg()
        {
            CfgReader = (cfgName) =>
            {
                // Builds a backslash-separated path under DevRoot, so a config named cfgName is
                // read from Json\<cfgName>.bytes.
                string path = Singleton<HelpSvc>.Instance.DevRoot + "\\Acme\\Acme.Configs\\Acme.Configs.Rich\\Json\\";
                return File.ReadAllBytes(path + cfgName + ".bytes");
            }
        }
        );

        string mapPath = Singleton<HelpSvc>.Instance.DevRoot + "\\Acme\\Acme.Configs\\Acme.Configs.Rich\\Map\\";
        // Each map file is registered under its file name without the ".bytes" extension.
        string[] files = Directory.GetFiles(mapPath, "*.bytes");
        foreach (string file in files)
        {
            string mapName = Path.GetFileNameWithoutExtension(file);
            string data = File.ReadAllText(file);

            Singleton<MapTplMgr>.Instance.ParseAddMap(mapName, data);
        }
    }
    void ReadIosCfgToCache()
    {
        Singleton<CfgRepo>.Instance.LoadRepo(
        new CfgRepo.CfgRepoCfg()
        {
            CfgReader = (cfgName) =>
            {
                string path = Singleton<HelpSvc>.Instance.DevRoot + "\\Acme\\Acme.Configs\\Acme.Configs.Rich\\Json\\";
                return File.ReadAllBytes(path + cfgName + ".bytes");
            }
        }
        );

        string mapPath = Singleton<HelpSvc>.Instance.DevRoot + "\\Acme\\Acme.Configs\\Acme.Configs.Rich\\Map\\";
        string[] files = Directory.GetFiles(mapPath, "*.bytes");
        foreach (string file in files)
        {
            string mapName = Path.GetFileNameWithoutExtension(file);
            string data = File.ReadAllText(file);

            Singleton<MapTplMgr>.Instance.ParseAddMap(mapName, data);
        }
    }

    void ReadLocalCfgToCache()
    {
        Singleton<CfgRepo>.Instance.LoadRepo(
        new CfgRepo.CfgRepoCfg()
        {
            CfgReader = (cfgName) =>
            {
                try
                {

                    TextAsset ta = Resources.Load<TextAsset>("LocalTpl/Tpl/" + cfgName);
                    return ta.bytes;
                }
                catch (System.Exception ex)
                {
                    throw ex;
                }
            }
        }
        );
        int mapIdx = 1;
        while (true)
        {
            try
            {

                // The index is padded to three digits, so index 7 gives "Map_007". The loop stops
                // at the first map whose text is empty or whose load throws; a missing resource is
                // null, and reading .text on it throws into the catch.
                string mapName = string.Format("Map_{0:000}", mapIdx);
                TextAsset mapTa = Resources.Load<TextAsset>("LocalTpl/MapTpl/" + mapName);
                if (string.IsNullOrEmpty(mapTa.text))
                    break;
                Singleton<MapTplMgr>.Instance.ParseAddMap(mapName, mapTa.text);
            }
            catch (System.Exception)
            {
                break;
            }
            mapIdx++;
        }
    }

    private void OnGetPkgInfoEvent(string obj)
    {
        RefreshVersion();
    }

    /// <summary>
    /// 检查客户端版本
    /// </summary>
    private void CheckVersion()
    {
        // Returns early before checking is allowed or once a result is held. A null result leaves
        // mVersionCheckRst null, so later calls try again.
        if (!mIsCanCheck || null != mVersionCheckRst)
            return;

        // The counter is incremented inside the log call, so the first attempt logs 1.
        Debug.Log(string.Format("++++++++CheckVersion Num:{0}", ++mCheckTimes));

        var pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
        // Without package info no request is sent. A later CheckVersion call, such as the one from
        // CheckNet after a resume, tries again.
        if (pkgInfo != null)
        {
            // The request runs as a coroutine on this object, and its result comes back through
            // CheckVersionFinishedEvent to OnCheckVersionFinished.
            StartCoroutine(Singleton<SysSvc>.Instance.ReqCheckVersion(pkgInfo.AppId, pkgInfo.VersionCode, pkgInfo.VersionName, pkgInfo.ChannelId));
        }
    }

    private void OnCheckVersionFinished(Acme.Client.Svc.SysSvc.VerionCheckResult rst)
    {
        // The success text is set first; every failure branch below overwrites it.
        _CheckingText.text = START_SCENE_版本检测成功;
        // The result is stored before the null test. A null result keeps checks possible, while
        // any non-null result, even a failed one, blocks further checks.
        mVersionCheckRst = rst;
        // 没有拿到服务器的服务检测结果
        if (rst == null)
        {
            _CheckingText.text = START_SCENE_网络不通畅;
            return;
        }

        // 版本验证失败
        if (!rst.ErrCode.CheckIsSucc())
        {
            // The server's error message replaces the status text, and loading goes no further.
            _CheckingText.text = rst.ErrMsg;
            return;
        }

        // 需要升级的版本
        if (rst.NeedUpdate)
        {
            // 默认提示语
            string txt = rst.VersionDesc;
            // With no description from the server, the Android wording is used on every platform.
            if (string.IsNullOrEmpty(txt))
                txt = START_SCENE_ANDROID_版本太低;

            _CheckingText.text = txt;
            // The download button is shown only when the server supplies a URL, and
            // OnDownloadNewPkgBtnClicked opens that URL.
            if (!string.IsNullOrEmpty(mVersionCheckRst.DownloadUrl))
                mBtn_DownlaodNewPkg.gameObject.SetActive(true);
            return;
        }

        // 验证版本大于服务器配置
        U8PkgInfo pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
        // A client whose version code is above the server maximum stops here with the server
        // tip and never loads configs.
        if (pkgInfo.VersionCode > rst.MaxVersionCode)
        {
            _CheckingText.text = rst.MaxVersionTip;
            return;
        }

        // Once the manifest request succeeds, both bundles are loaded synchronously from their
        // local paths, "tpl" before "maptpl", and then the login scene is scheduled.
        AssetBundleManager.Instance.ReqAssetBundleManifest((bool isSucceed) =>
                {
                    if (isSucceed)
                    {
                        string assetBundlePath = AssetBundleManager.Instance.GetAssetBundlesPath("tpl");
                        AssetBundle ab = AssetBundle.LoadFromFile(assetBundlePath);
                        ReadTplToCache(ab);

                        string mapAssetBundlePath = AssetBundleManager.Instance.GetAssetBundlesPath("maptpl");
                        AssetBundle mab = AssetBundle.LoadFromFile(mapAssetBundlePath);
                        ReadTplMapToCache(mab);
                        OnCfgLoaded();

                    }
                    else
                    {
                        // On failure the scene stays here showing this text. No new check runs,
                        // because mVersionCheckRst is already set.
                        _CheckingText.text = START_SCENE_加载配置表失败;
                    }

                });
    }

    /// <summary>
    /// 下载新包
    /// </summary>
    public void OnDownloadNewPkgBtnClicked()
    {
        // Reached only through the button shown in OnCheckVersionFinished, which needs
        // mVersionCheckRst with a non-empty DownloadUrl.
        U8SDKInterface.Instance.OpenUrl(mVersionCheckRst.DownloadUrl);
    }

    void CheckNetOnce()
    {
        StartCoroutine(CheckNet());
    }

    System.Collections.IEnumerator CheckNet()
    {
        // Polls every 3 seconds. While the network is NotReachable, it starts a fresh coroutine
        // and ends this one, and each resume starts its own chain.
        yield return new WaitForSeconds(3.0f);
        if (Application.internetReachability == NetworkReachability.NotReachable)
        {
            CheckNetOnce();
            yield break;
        }
        // CheckVersion ignores this call if checking is not yet allowed or a result is already
        // held.
        CheckVersion();
    }

    public virtual void OnApplicationPause(bool isPause)
    {
        // Unity passes false when the app resumes, and only that case starts the network poll in
        // Pause.
        Pause(isPause);
    }

    void Pause(bool isPause)
    {
        if (!isPause)
        {
            CheckNetOnce();
        }
    }
}
