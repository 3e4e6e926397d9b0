/*
 * Builds and drives the 3D home scene. On start it plays the background music, puts an instanced
 * day skybox on the main camera, loads the map foundation prefab under this object, builds the map
 * view from the player's own home map manager, and anchors the camera pivot on area 1. A HomeInit
 * event rebuilds the map view, either for the own home or for another player's home together with
 * the attacking player model, and then re-anchors the camera. The camera pivot moves between an
 * area, its original parent and a saved parent only by reparenting, which keeps its local offsets.
 */
using UnityEngine;
using AcmeFramework;
using Acme.Server.Common;
using Acme.Configs.Rich;

class Home3DManager : MonoBehaviour
{
    [SerializeField]
    private HomeMapView _HomeMapView;
    [SerializeField]
    private DiceAreaScript _DiceAreaScript;
    [SerializeField]
    private GameObject _MainCamera;
    [SerializeField]
    private GameObject _OriginalMaimCameraParent;
    [SerializeField]
    private HomeCamPivotScript _HomeCamPivotScript;
    [SerializeField]
    private HomeCamScript _HomeCamScript;

    private HomePlayerView mPlayerView;
    private bool isOnChoosePage;

    public HomeCamPivotScript GetCamPivotScript()
    {
        return _HomeCamPivotScript;
    }

    public HomeCamScript GetCamScript()
    {
        return _HomeCamScript;
    }

    public HomeMapView GetMapView()
    {
        return _HomeMapView;
    }

    public DiceAreaScript GetDiceAreaScript()
    {
        return _DiceAreaScript;
    }

    public GameObject GetMainCamera()
    {
        return _MainCamera;
    }

    /// <summary>
    /// InitMainCamera must run after _HomeMapView.Create, because it looks up area 1 in the map
    /// view that was just built.
    /// </summary>
    void Start()
    {
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.HomeInit, OnHomeInitEvent);
        PlayBackGroundMusic();
        AudioManager.Instance.UnPauseMusic();
        InitSkyBox();
        InitMapFoundation();
        var homeSvc = Singleton<Acme.Client.Svc.HomeSvc>.Instance;
        _HomeMapView.Create(homeSvc.GetSelfHomeMapMgr(), null);
        InitMainCamera();
    }

    void OnDestroy()
    {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.HomeInit, OnHomeInitEvent);
    }

    /// <summary>
    /// Pulls the camera pivot back to the parent saved by CtrlMainCameraOverall before the map view
    /// is destroyed, then rebuilds the map and re-anchors the pivot on area 1 of the new map.
    /// </summary>
    private void OnHomeInitEvent(EventBaseData data)
    {
        var eventData = data as HomeInitEventData;
        CtrlMainCameraRecover();
        _HomeMapView.Destroy();
        var homeSvc = Singleton<Acme.Client.Svc.HomeSvc>.Instance;
        // The event's player id decides which home is shown: the local player's own map, or
        // another home map together with the attacking player's model.
        if(eventData.PlayerId == Singleton<Acme.Client.Svc.PlayerSvc>.Instance.Player.PlayerId)
            _HomeMapView.Create(homeSvc.GetSelfHomeMapMgr(), null);
        else
            _HomeMapView.Create(homeSvc.GetOtherHomeMapMgr(), homeSvc.GetAtkPlayerModel());
        InitMainCamera();
    }

    #region Mgr Init

    private void InitMapFoundation()
    {
        string filename = string.Format("FBX_Maps/{0}/Prefabs/{1}", "axx", "Homeaxx");
        GameObject mapFoundationRes = Resources.Load<GameObject>(filename);
        GameObject mapFoundationGo = GameObject.Instantiate(mapFoundationRes);
        // Passing false keeps the prefab's local position, rotation and scale relative to this
        // manager's object.
        mapFoundationGo.transform.SetParent(gameObject.transform, false);
        Debug.LogFormat("CreateMapFoundation succeed:{0}", filename);
    }
    #endregion

    private void InitMainCamera()
    {
        // Area 1 of the map is the fixed starting anchor for the camera pivot.
        int areaId = 1;
        var areaView = _HomeMapView.GetAreaView(areaId);
        CtrlMainCameraLocal(areaView.transform);
    }

    private void InitSkyBox()
    {
        string filename = string.Format("Skyboxs/{0}", "Skybox_Day");
        Material skyboxDayRes = Resources.Load<Material>(filename);
        // Instantiating gives the camera its own copy of the material rather than the loaded asset
        // itself.
        Material skyboxDay = GameObject.Instantiate(skyboxDayRes);
        _MainCamera.GetComponent<Skybox>().material = skyboxDay;
        Debug.LogFormat("CreateSkyBox succeed:{0}", filename);
    }

    #region MainPage Open Scne

    public void ExitHomeEnterCmt()
    {
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("CmtScene");
    }
    #endregion

    public void PlayBackGroundMusic()
    {
        string audioName = "Taoyuanjieyi";
        AudioManager.Instance.PlayMusic(audioName);
    }

    public void CtrlMainCameraLocal(Transform transform)
    {
        // Passing false keeps the pivot's local position and rotation, so it sits at the same
        // offset relative to whichever transform it is attached to.
        _HomeCamPivotScript.transform.SetParent(transform, false);
    }

    public void CtrlMainCameraOverall()
    {
        // The current parent is saved first so CtrlMainCameraRecover can return the pivot to it. A
        // second call saves the original parent over it, because by then the pivot already sits
        // there.
        _LastMainCameraParent = _HomeCamPivotScript.transform.parent;
        _HomeCamPivotScript.transform.SetParent(_OriginalMaimCameraParent.transform, false);
    }

    public void CtrlMainCameraRecover()
    {
        _HomeCamPivotScript.transform.SetParent(_LastMainCameraParent, false);
    }

    private Transform _LastMainCameraParent;
}
