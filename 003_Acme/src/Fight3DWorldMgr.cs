/*
 * Sets up and switches the 3D fight scene: the map board, skybox, main and story cameras, bar and
 * battle maps, and the winner and story sequences. Instance exposes one scene-wide manager, and
 * Awake destroys any second copy. Five ready flags, one per EReadyType, are raised through
 * SetReadyStatus. When all are set, the room type decides whether the bar or the battle is
 * entered. Start plays music and runs Init, which binds the map to the fight service's managers
 * before building the board and placing the cameras. Each story ends either after its configured
 * duration or when the skip page is pressed, and both paths go through the same finish method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Client.Svc;
using UnityEngine;

internal class Fight3DWorldMgr : MonoBehaviour
{
    private static Fight3DWorldMgr instance = null;

    [SerializeField]
    MapView _RichMap;
    /// <summary>
    /// Each value indexes ReadyArray, so the number of values must match its length of five.
    /// </summary>
    public enum EReadyType
    {
        Ui,
        Bar,
        Battle,
        FightLoop,
        MainUi,
    }

    [SerializeField]
    private BattleMapView _BattleMap;
    [SerializeField]
    private BarMapView _BarMap;
    /// <summary>
    /// One flag per EReadyType; the scene starts only when all five are true at the same moment.
    /// </summary>
    bool[] ReadyArray = new bool[5];

    [SerializeField]
    Camera _StoryCamera;
    [SerializeField]
    DiceAreaScript _DiceAreaScript;
    [SerializeField]
    GameObject _MainCamera;

    [SerializeField]
    GameObject _OriginalMaimCameraParent;
    [SerializeField]
    FCamPivotScript _FCamPivotScript;
    [SerializeField]
    FightCamScript _FightCamScript;

    /// 当前玩家是否在回合中
    bool isOnChoosePage;

    /// 是否已经有一个玩家出生过了
    bool isFirstPlayerHadBorn;
    /// <summary>
    /// Winners placed by WinerShowTime, kept so that EndStoryStart can hide them.
    /// </summary>
    List<FightPlayerView> _WinerPlayerViewList = new List<FightPlayerView>();


    /// 战斗场景上的按钮绑定的虚拟按键
    public GameObject[] BoxColliderUI;

    /// <summary>
    /// Parent saved by CtrlMainCameraOverall and restored by CtrlMainCameraRecover.
    /// </summary>
    Transform _LastMainCameraParent;

    /// <summary>
    /// Story prefab instance, alive from CreateStory until a finish method destroys it.
    /// </summary>
    GameObject _SotryGo;

    public static Fight3DWorldMgr Instance
    {
        get { return instance; }
    }

    void Awake()
    {
        // A second copy destroys its own GameObject and leaves the existing instance registered.
        if (instance != null && instance != this)
        {
            GameObject.Destroy(this.gameObject);
        }
        else
        {
            instance = this;
        }
    }

    public void ClearReadyStatus()
    {
        Debug.Log("fightscene is ready ? [ClearReadyStatus]");
        for (int i = 0; i < ReadyArray.Length; i++)
        {
            ReadyArray[i] = false;
        }
    }

    /// <summary>
    /// Each call marks one flag and then scans all five. The start runs on the call that fills the
    /// last missing flag, for example Ui, Bar, Battle and FightLoop already set, then MainUi. While
    /// every flag stays true, each further call runs the start again until ClearReadyStatus resets
    /// them.
    /// </summary>
    public void SetReadyStatus(EReadyType index)
    {
        ReadyArray[(int)index] = true;
        bool allReady = true;
        for (int i = 0; i < ReadyArray.Length; i++)
        {
            if (!ReadyArray[i])
            {
                allReady = false;
                break;
            }
        }
        if (allReady)
        {
            FightSceneIsReadyLetGoGoGo();
        }
    }

    void FightSceneIsReadyLetGoGoGo()
    {
        Debug.Log("fightscene is ready ? [FightScene is ready let's gogogogo]");

        // Bar rooms enter the bar, and PK rooms enter battle unless battle is skipped. Every other
        // case does nothing here.
        if (Singleton<FightSvc>.Instance.GameStatus == Fight_RoomType.BarRoom)
        {
            EnterBar();
        }
        else if (Singleton<FightSvc>.Instance.GameStatus == Fight_RoomType.PKRoom && !Singleton<FightSvc>.Instance.IsSkipBattle)
        {
            EnterBattle();
        }
        else
        {
        }
    }

    #region GetMethod
    public FCamPivotScript GetCamPivotScript()
    {
        return _FCamPivotScript;
    }

    public FightCamScript GetCamScript()
    {
        return _FightCamScript;
    }
    public MapView GetMap()
    {
        return _RichMap;
    }
    public BattleMapView GetBattleMap()
    {
        return _BattleMap;
    }
    public BarMapView GetBarMap()
    {
        return _BarMap;
    }
    public DiceAreaScript GetDiceAreaScript()
    {
        return _DiceAreaScript;
    }

    public GameObject GetMainCamera()
    {
        return _MainCamera;
    }

    public Camera GetStoryCamera()
    {
        return _StoryCamera;
    }

    //判断是否是第一个初始出生 轮到玩家时的回调
    public bool IsFirstPlayerHadBorn
    {
        get { return isFirstPlayerHadBorn; }
        set { isFirstPlayerHadBorn = value; }
    }
    #endregion

    void Start()
    {
        PlayBackGroundMusic();
        AudioManager.Instance.UnPauseMusic();
        // -1 is Unity's SleepTimeout.NeverSleep, so the screen stays on during the fight.
        Screen.sleepTimeout = -1;
        Init();
    }

    void Init()
    {
        FightSvc _FightSvc = Singleton<FightSvc>.Instance;
        // The map must be bound to the map and player managers before InitMainAndStoryCamera aims
        // the camera through it.
        _RichMap.SetData(_FightSvc.GetMapMgr(), _FightSvc.GetFightPlayerMgr());
        InitSkyBox();
        InitMapFoundation();
        InitMainAndStoryCamera();
    }

    private void InitMapFoundation()
    {
        MapItemInfo mapInfo = Singleton<FightSvc>.Instance.GetMapMgr().ExclCfg;
        string path = string.Format("FBX_Maps/{0}/Prefabs/{1}", mapInfo.MapPrefabs, mapInfo.MapPrefabs);
        GameObject mapBoard = Resources.Load<GameObject>(path);
        GameObject mapBoardGo = Instantiate(mapBoard);
        mapBoardGo.transform.SetParent(gameObject.transform, false);
        Debug.LogFormat("CreateMapFoundation succeed:{0}", path);
    }

    /// <summary>
    /// 显示主视角还是剧情视角的Camera
    /// </summary>
    private void InitMainAndStoryCamera()
    {
        InitMainCamera();
        InitBeginStoryCamera();

        // In solo story mode without a reconnect, a non-empty story prefab name in the carbon's
        // story config opens on the story camera with the map hidden. An empty name changes no
        // camera here. Other modes, or a reconnect, show the main camera and hide the story
        // camera.
        if (Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory && !Singleton<FightSvc>.Instance.IsReconnected)
        {
            int curCarbonId = Singleton<FightSvc>.Instance.GetCurCarbonId();
            CarbonInfo cahonCfg = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(curCarbonId);
            ClientCarbonStory carbonStoryCfg = Singleton<ClientCarbonStoryCfgCollection>.Instance.GetCfgRow(cahonCfg.CarbonStoryId);
            if (carbonStoryCfg.PrefabName != string.Empty)
            {
                _MainCamera.SetActive(false);
                _StoryCamera.gameObject.SetActive(true);
                _RichMap.gameObject.SetActive(false);
                return;
            }
        }
        else
        {
            _MainCamera.SetActive(true);
            _StoryCamera.gameObject.SetActive(false);
        }
    }
    private void InitBeginStoryCamera()
    {
        Vector3 beginStoryCameraPos = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.BeginStoryCameraPos;
        Vector3 beginStoryCameraRotation = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.BeginStoryCameraRotation;
        // The configured position is shifted along the camera's facing by an amount that depends
        // on the screen's aspect ratio (see CalculateDistanceByScreen).
        _StoryCamera.gameObject.transform.position = beginStoryCameraPos + CalculateOffset(beginStoryCameraRotation);
        _StoryCamera.gameObject.transform.rotation = Quaternion.Euler(beginStoryCameraRotation);
    }
    private void InitEndStoryCamera()
    {
        Vector3 endStoryCameraPos = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.EndStoryCameraPos;
        Vector3 endStoryCameraRotation = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.EndStoryCameraRotation;
        _StoryCamera.gameObject.transform.position = endStoryCameraPos + CalculateOffset(endStoryCameraRotation);
        _StoryCamera.gameObject.transform.rotation = Quaternion.Euler(endStoryCameraRotation);
    }

    /// <summary>
    /// Gives 5 units per unit of aspect ratio above 1.775, the 1280-wide reference. For example,
    /// 1920x1080 gives 1.7778 and a distance of about 0.014, 2400x1080 gives about 2.24, and a 4:3
    /// screen gives about -2.21.
    /// </summary>
    private float CalculateDistanceByScreen()
    {
        float distance = 0;

        float theScreenOffset = 5;//宽屏1280时的像素差距

        float theWideScreen = 1.775f;//1280分辨率为1.775宽屏
        int width = Screen.width;
        int height = Screen.height;
        float scale = 1.0f * width / height;
        distance = (scale - theWideScreen) * theScreenOffset;

        return distance;
    }
    private Vector3 CalculateOffset(Vector3 direction)
    {
        Vector3 offsetValue = Vector3.zero;
        float distance = CalculateDistanceByScreen();
        // Only Y rotations of exactly 0, 90, 180 or 270 degrees map to an axis: +Z, +X, -Z and -X.
        // Any other angle gives a zero offset.
        if (direction.y == 0)
        {
            offsetValue = new Vector3(0, 0, distance);
        }
        else if (direction.y == 90)
        {
            offsetValue = new Vector3(distance, 0, 0);
        }
        else if (direction.y == 180)
        {
            offsetValue = new Vector3(0, 0, -distance);
        }
        else if (direction.y == 270)
        {
            offsetValue = new Vector3(-distance, 0, 0);
        }
        return offsetValue;
    }

    /// <summary>
    /// 初始化主视角相机的位置
    /// </summary>
    private void InitMainCamera()
    {
        string mainCameraId = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.GetStartBuildAreaId();
        // Without a start area id, the camera keeps its scene position.
        if (mainCameraId != null)
        {
            _RichMap.CamreaAimsAtArea(mainCameraId);
        }
    }

    private void InitSkyBox()
    {
        string skyBoxPath = string.Format("Skyboxs/{0}", Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.Skybox);
        Material skyBoxMaterial = Resources.Load<Material>(skyBoxPath);
        // One instantiated copy is shared by both cameras' Skybox components instead of the loaded
        // asset.
        Material skyBoxMaterialIns = Instantiate(skyBoxMaterial);
        _MainCamera.GetComponent<Skybox>().material = skyBoxMaterialIns;
        _StoryCamera.GetComponent<Skybox>().material = skyBoxMaterialIns;
        Debug.LogFormat("CreateSkyBox succeed:{0}", skyBoxPath);
    }

    public void ExitFightEnterCmt()
    {
        // FightFinish destroys the map and stops the loop before the player status changes and
        // CmtScene loads.
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0f);
        FightFinish();
        /// 切换到CmtScene
        Singleton<PlayerSvc>.Instance.Player.PlayerStatus = PlayerStatus.OutLobby;
        AcmeFramework.SceneBaseScript.GetCurScene<AcmeFramework.SceneBaseScript>().LoadScene("CmtScene");
    }

    public void EnterBar()
    {
        _BarMap.EnterBar();
    }
    public void ExitBar()
    {
        _BarMap.ExitBar();
    }
    public void EnterBattle()
    {
        // The main camera is off while the battle map runs, and ExitBattle turns it back on.
        _MainCamera.SetActive(false);
        _BattleMap.EnterBattle();
    }
    public void ExitBattle()
    {
        _MainCamera.SetActive(true);
        _BattleMap.ExitBattle();
    }
    public void FightStart()
    {
        // Called by BeginStoryFinishImmediately after the opening story. It shows the map and main
        // camera, then the static pages, then starts the loop.
        _RichMap.gameObject.SetActive(true);
        _MainCamera.SetActive(true);

        FightPageMgr.Instance.ShowStaticPages();
        FightLoop.Instance.StartLoop();
    }

    public void FightFinish()
    {
        _RichMap.DestroyMap();
        FightLoop.Instance.StopLoop();
    }

    public void PlayBackGroundMusic()
    {
        string bgmName = string.Empty;
        // In solo story and MoWang modes, the carbon's own BGM is used when it is set. Otherwise,
        // and in all other modes, the map's BGM plays.
        if (Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.SoloStory
            || Singleton<LobbySvc>.Instance.Pattern == Lobby_LobbyPattern.MoWang)
        {
            int curCarbonId = Singleton<FightSvc>.Instance.GetCurCarbonId();
            CarbonInfo cahonCfg = Singleton<CarbonCfgCollection>.Instance.GetCfgRow(curCarbonId);
            if (!string.IsNullOrEmpty(cahonCfg.BGM))
            {
                bgmName = cahonCfg.BGM;
            }
            else
            {
                bgmName = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.BGM;
            }
        }
        else
        {
            bgmName = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.BGM;
        }
        AudioManager.Instance.PlayMusic(bgmName);
    }

    public void PlayBattleMusic()
    {
        AudioManager.Instance.PlayMusic("Battle_bgm");
    }

    public void PlayBarMusic()
    {
        AudioManager.Instance.PlayMusic("Bar_bgm");
    }

    /// <summary>
    /// 将主角色的相机控制权给p回合玩家
    /// </summary>
    public void CtrlMainCameraLocal(Transform transform)
    {
        // The pivot is reparented with its local offset kept, so it follows the given transform.
        _FCamPivotScript.transform.SetParent(transform, false);
    }

    public void CtrlMainCameraOverall()
    {
        // The current parent is saved first. Two calls in a row save the original parent, so a
        // later recover stays there.
        _LastMainCameraParent = _FCamPivotScript.transform.parent;
        _FCamPivotScript.transform.SetParent(_OriginalMaimCameraParent.transform, false);
    }

    public void CtrlMainCameraRecover()
    {
        _FCamPivotScript.transform.SetParent(_LastMainCameraParent, false);
    }

    public void WinerShowTime(List<int> winerList, int assetSeatId, System.Action winerShowTimeCb)
    {
        Vector3 centerPos = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.CenterPos;
        // GetWinerPos lays out one to three winners, and index walks that list in winner order.
        List<Vector3> positionList = GetWinerPos(winerList.Count);
        int index = 0;
        MapView mapGo = GetMap();
        foreach (int winerId in winerList)
        {
            ///获取角色
            FightPlayerView winerPlayerView = mapGo.GetPlayer(winerId);
            winerPlayerView.SetPlayerActive(true);
            winerPlayerView.transform.SetParent(this.transform, false);
            // Turned 180 degrees to face the camera, which is placed on the -Z side of the center
            // facing +Z.
            winerPlayerView.SetPlayerRotation(Quaternion.Euler(0, 180, 0));
            winerPlayerView.transform.localPosition = positionList[index];
            winerPlayerView.SetWeaponActive(true);
            ///播放胜利动作
            winerPlayerView.Win(null);
            ///存放角色
            _WinerPlayerViewList.Add(winerPlayerView);

            ///播放声音
            if (winerId == assetSeatId)
            {
                // Only the winner whose id matches assetSeatId plays its character's win sound.
                FightPlayerModel fightPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(assetSeatId);
                AudioManager.Instance.PlaySound(fightPlayerModel.ChaInfo.GameWinSound, winerPlayerView.gameObject.transform);
            }
            index += 1;
        }

        _RichMap.gameObject.SetActive(false);
        /// 切换相机到剧情点
        _MainCamera.transform.SetParent(this.transform, false);
        _MainCamera.transform.position = centerPos + new Vector3(0, 1.5f, -11f);
        _MainCamera.transform.rotation = Quaternion.Euler(new Vector3(5.5f, 0, 0));
        Hashtable args = new Hashtable();
        args.Add("time", 2f);
        args.Add("z", centerPos.z - 5);
        args.Add("easeType", iTween.EaseType.linear);
        iTween.MoveTo(_MainCamera, args);

        // The callback fires after 1.9 seconds, just before the 2-second camera move ends.
        StartCoroutine(WinerShowTimeFinish(winerShowTimeCb));
    }

    public List<Vector3> GetWinerPos(int num)
    {
        Vector3 centerPos = Singleton<FightSvc>.Instance.GetMapMgr().MapCfg.CenterPos;
        List<Vector3> vector3s = new List<Vector3>();
        // Winners stand 2 units apart along X: one on the center, two at ±1, three at -2, 0 and
        // +2. Any other count gives an empty list.
        if (num == 1)
        {
            vector3s.Add(centerPos);
        }
        else if (num == 2)
        {
            vector3s.Add(centerPos - new Vector3(1f, 0, 0));
            vector3s.Add(centerPos - new Vector3(-1f, 0, 0));
        }
        else if (num == 3)
        {
            vector3s.Add(centerPos - new Vector3(2f, 0, 0));
            vector3s.Add(centerPos);
            vector3s.Add(centerPos - new Vector3(-2f, 0, 0));
        }

        return vector3s;
    }

    IEnumerator WinerShowTimeFinish(System.Action cb)
    {
        yield return new WaitForSeconds(1.9f);
        if (cb != null)
        {
            cb();
            cb = null;
        }
    }

    public void StoryBegin(ClientCarbonStory cfg)
    {
        _RichMap.gameObject.SetActive(false);
        _MainCamera.SetActive(false);
        _StoryCamera.gameObject.SetActive(true);
        _SotryGo = CreateStory(cfg);
        // The timed finish and the skip callback both reach BeginStoryFinishImmediately. Stopping
        // the coroutine on skip keeps the timed finish from running afterwards.
        Coroutine cor = StartCoroutine(BeginStoryFinish(cfg.Duration));
        FightPageMgr.Instance.Show<StorySkipPage>(new UIData.StorySkipData(() =>
        {
            StopCoroutine(cor);
            BeginStoryFinishImmediately();
        }), FightPageMgr.EPageContent.Bottom);
    }

    GameObject CreateStory(ClientCarbonStory cfg)
    {
        string path = Singleton<HelpSvc>.Instance.GetStoryPrefabPath(cfg.PrefabName);
        GameObject beginStoryPrefab = Resources.Load<GameObject>(path);
        GameObject beginStoryGo = Instantiate(beginStoryPrefab);

        // The prefab must carry a StoryCtrl, which receives the config. It is parented with world
        // position kept.
        StoryCtrl beginStoryCtrl = beginStoryGo.GetComponent<StoryCtrl>();
        beginStoryCtrl.SetData(cfg);
        beginStoryGo.transform.SetParent(transform, true);

        return beginStoryGo;
    }

    IEnumerator BeginStoryFinish(float duration)
    {
        yield return new WaitForSeconds(duration);
        BeginStoryFinishImmediately();
    }

    /// <summary>
    /// Hides the story camera, removes the story object and skip page, then starts the fight.
    /// </summary>
    public void BeginStoryFinishImmediately()
    {
        _StoryCamera.gameObject.SetActive(false);
        Destroy(_SotryGo);
        FightPageMgr.Instance.Hide<StorySkipPage>();
        FightStart();
    }

    public void EndStoryStart(ClientCarbonStory cfg, Action cb)
    {
        // The end story uses the map config's end camera pose and hides the winners shown earlier.
        InitEndStoryCamera();
        _RichMap.gameObject.SetActive(false);
        _MainCamera.SetActive(false);
        _StoryCamera.gameObject.SetActive(true);
        foreach (var item in _WinerPlayerViewList)
        {
            item.SetPlayerActive(false);
        }
        _SotryGo = CreateStory(cfg);
        // Same timed-or-skip pattern as the opening story, ending in EndStoryFinishImmediately.
        Coroutine cor = StartCoroutine(EndStoryFinish(cfg.Duration, cb));
        FightPageMgr.Instance.Show<StorySkipPage>(new UIData.StorySkipData(() =>
        {
            StopCoroutine(cor);
            EndStoryFinishImmediately(cb);
        }), FightPageMgr.EPageContent.Bottom);
    }
    IEnumerator EndStoryFinish(float duration, Action cb)
    {
        yield return new WaitForSeconds(duration);
        EndStoryFinishImmediately(cb);
    }
    void EndStoryFinishImmediately(Action cb)
    {
        // Unlike the opening story, the story camera stays on here, and control passes to cb when
        // one is given.
        Destroy(_SotryGo);
        FightPageMgr.Instance.Hide<StorySkipPage>();
        if (cb != null)
        {
            cb();
        }
    }

    void OnDestroy()
    {
        // The ready flags are reset when this manager is destroyed.
        ClearReadyStatus();
    }
}
