/*
 * Shows one area of the home map: its shadow, the building standing on it, and the markers and
 * effects around it. SetData takes the area model and builds the shadow and any existing building,
 * while CreateBuilding, UpgradeBuilding and DestroyBuilding swap the single building view the area
 * holds. Choosing an area is a small state machine driven by home events. AreaInteractStart
 * decides from the reason whether this area may be clicked, a click raycast from the main camera
 * toggles its status and dispatches AreaClicked, other areas' clicks clear it, and
 * AreaInteractFinish resets it. Register subscribes five handlers on the shared
 * HomeNotificationCenter and UnRegister removes the same five.
 */
using Acme.Client.Svc;
using System;
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Server.Common;
using AcmeFramework;
using Acme.Client.Rich.Def;

class HomeAreaView : RegisterBehaviour
{
    /// <summary>
    /// Folder prefix inside Resources; the level config's PrefabName is appended to it to form the
    /// load path.
    /// </summary>
    private const string BUILDING_PREFAB = "Prefabs/HomeBuilding/";

    [SerializeField]
    private GameObject _AreaGo;
    [SerializeField]
    private GameObject _AreaShadowPrefab;
    [SerializeField]
    private GameObject _BuildingShadowPrefab;
    [SerializeField]
    private GameObject _TuDiGo;

    private Camera UICamera;

    private HomeBuildingView mBuildingView;
    private HomeAreaModel mAreaModel;
    public override void Register()
    {
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.AreaClicked, OnOtherAreaClickedEvent);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GuideStart, OnGuideStart);
        Singleton<HomeNotificationCenter>.Instance.AddListener(EHomeEventId.GuideFinish, OnGuideFinish);
    }

    public override void UnRegister()
    {
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.AreaClicked, OnOtherAreaClickedEvent);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GuideStart, OnGuideStart);
        Singleton<HomeNotificationCenter>.Instance.RemoveListener(EHomeEventId.GuideFinish, OnGuideFinish);
    }

    public override void Awake()
    {
        base.Awake();
    }

    void Start()
    {
        // Takes the first object in the scene tagged UICamera.
        UICamera = GameObject.FindGameObjectsWithTag("UICamera")[0].GetComponent<Camera>();
    }

    /// <summary>
    /// The collect flag is stored before InitBuilding runs so that the building view created there
    /// receives it.
    /// </summary>
    public void SetData(HomeAreaModel areaModel, bool isCheckCollect)
    {
        mAreaModel = areaModel;
        mIsCheckCollect = isCheckCollect;
        InitShadow();
        InitBuilding();
    }

    /// <summary>
    /// Areas whose config names a system building get the building shadow prefab and all others get
    /// the plain area shadow. The copy is parented with its local values kept.
    /// </summary>
    private void InitShadow()
    {
        GameObject shadowGo = null;
        if (mAreaModel.Cfg.SystemBuildingId != 0)
        {
            shadowGo = UnityEngine.Object.Instantiate(_BuildingShadowPrefab);
        }
        else
        {
            shadowGo = UnityEngine.Object.Instantiate(_AreaShadowPrefab);
        }
        shadowGo.transform.SetParent(this.transform, false);
    }

    private void InitBuilding()
    {
        // An area without a building model gets no view here, and mBuildingView stays null until
        // CreateBuilding runs.
        if (mAreaModel.Building != null)
        {
            CreateBuilding(mAreaModel.Building, false, null);
        }
    }

    public Vector3 GetAreaSurfacePos()
    {
        return mAreaModel.AreaSurfacePos2World();
    }

    public HomeBuildingView CreateBuilding(HomeBuildingModel buildingModel, bool isDoCreate, Action cb)
    {
        HometownBuildingInfo bcfg = buildingModel.Cfg;
        // Buildings whose config disallows creation always use the level 1 prefab, sit at the
        // area's local origin and hide _TuDiGo. All other buildings use the model's current level
        // and are raised by AreaGoOffset2Surface.
        if (!bcfg.CanCreate)
        {
            HometownBuildingLvCfgCollection buildingLvCfgCollection = Singleton<HometownBuildingLvCfgCollection>.Instance;
            HometownBuildingLvInfo buildingLvInfo = buildingLvCfgCollection.GetLvInfo(bcfg.Id, 1);
            GameObject buildingRes = Resources.Load(BUILDING_PREFAB + buildingLvInfo.PrefabName) as GameObject;
            GameObject buildingGo = GameObject.Instantiate(buildingRes);
            mBuildingView = buildingGo.GetComponent<HomeBuildingView>();
            mBuildingView.Create(buildingModel, isDoCreate, cb, mIsCheckCollect);
            // localPosition is set before parenting; SetParent with false keeps it, so it becomes
            // the offset under _AreaGo.
            mBuildingView.transform.localPosition = new Vector3(0, 0, 0);
            mBuildingView.transform.SetParent(_AreaGo.transform, false);
            _TuDiGo.SetActive(false);
        }
        else
        {
            var buildingLvCfgCollection = Singleton<HometownBuildingLvCfgCollection>.Instance;
            var buildingLvInfo = buildingLvCfgCollection.GetLvInfo(bcfg.Id, buildingModel.Level);
            var buildingRes = Resources.Load(BUILDING_PREFAB + buildingLvInfo.PrefabName) as GameObject;
            var buildingGo = GameObject.Instantiate(buildingRes);
            mBuildingView = buildingGo.GetComponent<HomeBuildingView>();
            mBuildingView.Create(buildingModel, isDoCreate, cb, mIsCheckCollect);
            mBuildingView.transform.localPosition = new Vector3(0, mAreaModel.AreaGoOffset2Surface(), 0);
            mBuildingView.transform.SetParent(_AreaGo.transform, false);
            // Smoke and sound play only for a fresh creation, not when SetData rebuilds an
            // existing building.
            if (isDoCreate)
                PlayCreateBuildingSmoke(null);
        }
        return mBuildingView;
    }

    /// <summary>
    /// Hands removal to the view with the immediate flag and callback, then forgets the view. With
    /// no building this does nothing and the callback is not invoked.
    /// </summary>
    public void DestroyBuilding(bool isImmediately, Action cb)
    {
        if (mBuildingView != null)
        {
            mBuildingView.Destroy(isImmediately, cb);
            mBuildingView = null;
        }
    }

    public HomeBuildingView GetBuilding()
    {
        return mBuildingView;
    }

    public void SetBuildingActive(bool isActive)
    {
        if (mBuildingView != null)
        {
            if (isActive)
                mBuildingView.ShowBuilding();
            else
                mBuildingView.HideBuilding();
        }
    }

    /// <summary>
    /// Replaces the current view with one built from the prefab for the model's new level.
    /// </summary>
    public HomeBuildingView UpgradeBuilding(HomeBuildingModel buildingModel, Action cb)
    {
        if (mBuildingView != null)
        {
            // DestroyImmediate removes the old object at once, so the old and new buildings are
            // not both present when the new one is created.
            UnityEngine.Object.DestroyImmediate(mBuildingView.gameObject);
        }
        HometownBuildingLvCfgCollection buildingLvCfgCollection = Singleton<HometownBuildingLvCfgCollection>.Instance;
        HometownBuildingLvInfo buildingLvInfo = buildingLvCfgCollection.GetLvInfo(buildingModel.Cfg.Id, buildingModel.Level);
        GameObject buildingRes = Resources.Load(BUILDING_PREFAB + buildingLvInfo.PrefabName) as GameObject;
        GameObject buildingGo = GameObject.Instantiate(buildingRes);
        mBuildingView = buildingGo.GetComponent<HomeBuildingView>();
        // Upgrades pass true for both the create flag and the collect flag, whatever SetData
        // stored.
        mBuildingView.Create(buildingModel, true, cb, true);
        mBuildingView.transform.localPosition = new Vector3(0, mAreaModel.AreaGoOffset2Surface(), 0);
        mBuildingView.transform.SetParent(_AreaGo.transform, false);
        PlayCreateBuildingSmoke(null);
        // The same level entry is read again here to apply its ScaleFactor to the new view.
        HometownBuildingLvInfo info = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(buildingModel.Cfg.Id, buildingModel.Level);
        mBuildingView.UpgradeImmediate(info.ScaleFactor);
        return mBuildingView;
    }

    public void SetCollectAble(bool able)
    {
        if (mBuildingView != null)
            mBuildingView.SetCollectAble(able);
    }

    /// <summary>
    /// Screen position of the area's pivot as seen by Camera.main.
    /// </summary>
    public Vector3 GetAreaPos()
    {
        return Camera.main.WorldToScreenPoint(this.transform.position);
    }

    /// <summary>
    /// Returns Vector3.zero when the area has no building.
    /// </summary>
    public Vector3 GetHeadPos()
    {
        Vector3 pos = Vector3.zero;
        if (mBuildingView != null)
        {
            pos = mBuildingView.GetHeadPos();
        }
        return pos;
    }

    /// <summary>
    /// Ends a choosing round: clicks are disabled, the status is cleared, the whole area including
    /// any arrows goes back to layer 0, and the blue arrow is hidden.
    /// </summary>
    private void OnAreaInteractFinishEvent(EventBaseData data)
    {
        mIsCanInteract = false;
        mStatus = EHomeAreaChooseStatus.None;
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 0);
        InteractRefresh();
    }

    private void OnAreaInteractStartEvent(EventBaseData data)
    {
        // The reason is stored before CheckCanBeChoose runs, because that method reads it.
        var eventData = data as HomeAreaInteractStartEventData;
        mReason = eventData.Reason;
        CheckCanBeChoose();
    }

    private void InteractRefresh()
    {
        // Only None and Once change the blue arrow; any other status leaves it as it is.
        switch (mStatus)
        {
            case EHomeAreaChooseStatus.None:
                HideArrowBlue();
                break;
            case EHomeAreaChooseStatus.Once:
                ShowArrowBlue();
                break;
        }
    }

    /// <summary>
    /// An event for this area sets Once only when IsDefault is true and otherwise leaves the status
    /// alone. An event for any other area clears this one, so selecting one area deselects the
    /// rest.
    /// </summary>
    private void OnOtherAreaClickedEvent(EventBaseData data)
    {
        var eventData = data as HomeAreaClickedEvnetData;
        if (eventData.Id == mAreaModel.Cfg.Id)
        {
            if (eventData.IsDefault == true)
            {
                mStatus = EHomeAreaChooseStatus.Once;
            }
        }
        else
        {
            mStatus = EHomeAreaChooseStatus.None;
        }
        InteractRefresh();
    }

    /// <summary>
    /// Each reason enables clicks only on matching areas: Create on empty ones, Upgrade on ones
    /// whose building config has CanCreate, and CheckMapInfo on any area with a building. Enabled
    /// areas move to layer 20 with all children. The flag is never cleared here;
    /// OnAreaInteractFinishEvent and OnGuideStart clear it.
    /// </summary>
    private void CheckCanBeChoose()
    {
        if (mReason == EHomeAreaChooseReason.Create)
        {
            if (mAreaModel.Building == null)
            {
                mIsCanInteract = true;
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 20);
            }
        }
        else if (mReason == EHomeAreaChooseReason.Upgrade)
        {
            if (mAreaModel.Building != null && mAreaModel.Building.Cfg.CanCreate)
            {
                mIsCanInteract = true;
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 20);
            }
        }
        else if (mReason == EHomeAreaChooseReason.CheckMapInfo)
        {
            if (mAreaModel.Building != null)
            {
                mIsCanInteract = true;
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 20);
            }
        }
    }

    private void Update()
    {
        // Clicks are polled only while CheckCanBeChoose has enabled this area.
        if (!mIsCanInteract)
            return;
        if (Input.GetMouseButtonDown(0))
        {
            Ray uiRay = UICamera.ScreenPointToRay(Input.mousePosition);
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitInfo;
            if (Physics.Raycast(ray, out hitInfo))
            {
                // Only a hit whose transform belongs to this area's own object triggers the click.
                if (hitInfo.transform.gameObject == this.gameObject)
                {
                    OnAreaClicked();
                }
            }
        }
    }

    public void OnAreaClicked()
    {
        // The click sound plays even when the area is already chosen; in status Once the method
        // then stops without dispatching anything.
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (mStatus == EHomeAreaChooseStatus.Once)
            return;
        // For the three choosing reasons, a click moves the status from None to Once. With any
        // other reason the status stays as it is, and the event is still sent with it.
        if (mReason == EHomeAreaChooseReason.Create || mReason == EHomeAreaChooseReason.Upgrade || mReason == EHomeAreaChooseReason.CheckMapInfo)
        {
            if (mStatus == EHomeAreaChooseStatus.None)
            {
                mStatus = EHomeAreaChooseStatus.Once;
            }
            else if (mStatus == EHomeAreaChooseStatus.Once)
            {
                mStatus = EHomeAreaChooseStatus.None;
            }
        }
        InteractRefresh();
        // The dispatched event carries this area's config id and new status so the other areas can
        // clear themselves.
        var eventData = new HomeAreaClickedEvnetData();
        eventData.Id = mAreaModel.Cfg.Id;
        eventData.Status = mStatus;
        Singleton<HomeNotificationCenter>.Instance.Dispatch(EHomeEventId.AreaClicked, eventData);
    }

    private void ShowArrowBlue()
    {
        // The arrow is created once and afterwards only reactivated. Its layer is set again each
        // time because finishing a round puts every child back on layer 0.
        if (mArrowBlueGo == null)
        {
            mArrowBlueGo = UnityEngine.Object.Instantiate(_ArrowBluePerfab);
            mArrowBlueGo.transform.SetParent(this.gameObject.transform);
            // SetParent without false keeps the world position, so this local position, set
            // afterwards, is what places the arrow above the area.
            mArrowBlueGo.transform.localPosition = new Vector3(0.05f, 2.8f, 0);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mArrowBlueGo, 20);
        }
        else
        {
            mArrowBlueGo.SetActive(true);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mArrowBlueGo, 20);
        }
    }

    private void HideArrowBlue()
    {
        if (mArrowBlueGo != null)
            mArrowBlueGo.SetActive(false);
    }

    private void ShowArrowYellow()
    {
        // Lazy creation works as for the blue arrow, at this arrow's own offset.
        if (mArrowYellowGo == null)
        {
            mArrowYellowGo = UnityEngine.Object.Instantiate(_ArrowYellowPerfab);
            mArrowYellowGo.transform.SetParent(this.gameObject.transform);
            mArrowYellowGo.transform.localPosition = new Vector3(-0.05f, 2.5f, 0.3f);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mArrowYellowGo, 20);
        }
        else
        {
            mArrowYellowGo.SetActive(true);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mArrowYellowGo, 20);
        }
    }

    public void HideArrowYellow()
    {
        if (mArrowYellowGo != null)
            mArrowYellowGo.SetActive(false);
    }

    private void CreateAreaFinger()
    {
        // The finger is parented with its local values kept and moved to layer 20 together with
        // its children.
        mAreaFinger = UnityEngine.Object.Instantiate(_AreaFingerPrefab);
        mAreaFinger.transform.SetParent(this.gameObject.transform, false);
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mAreaFinger, 20);
    }

    private void DestroyAreaFinger()
    {
        // Destroy is deferred to the end of the frame, but the field is cleared at once so a later
        // call does nothing.
        if (mAreaFinger != null)
        {
            UnityEngine.Object.Destroy(mAreaFinger.gameObject);
            mAreaFinger = null;
        }
    }

    private void OnGuideStart(EventBaseData data)
    {
        var guideStartEventData = data as HomeGuideEventData;
        // Only step 3 of the guide named BuildCZF matters here. The area with config id 8 shows
        // the finger marker, and every other area is disabled and reset as at the end of a round.
        if (guideStartEventData.Name == "BuildCZF" && guideStartEventData.Step == 3)
        {
            if (mAreaModel.Cfg.Id == 8)
            {
                CreateAreaFinger();
            }
            else
            {
                mIsCanInteract = false;
                mStatus = EHomeAreaChooseStatus.None;
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, 0);
                InteractRefresh();
            }
        }
    }

    private void OnGuideFinish(EventBaseData data)
    {
        var guideEventData = data as HomeGuideEventData;
        // The end of that same guide step removes the finger; on areas without one this does
        // nothing.
        if (guideEventData.Name == "BuildCZF" && guideEventData.Step == 3)
        {
            DestroyAreaFinger();
        }
    }

    /// <summary>
    /// Each Play method raises its effect to the area's surface with AreaGoOffset2Surface, passes
    /// the callback on to EffectManager, and plays a matching sound on this transform.
    /// </summary>
    public void PlayTranslateUp(Action cb)
    {
        float offsetY = mAreaModel.AreaGoOffset2Surface();
        EffectManager.Instance.PlayByEffectId(this.transform, new Vector3(0, offsetY, 0), ClientEffect.TranslateUp, cb);
        AudioManager.Instance.PlaySound("Transport", this.transform);
    }

    public void PlayTranslateDown(Action cb)
    {
        float offsetY = mAreaModel.AreaGoOffset2Surface();
        EffectManager.Instance.PlayByEffectId(this.transform, new Vector3(0, offsetY, 0), ClientEffect.TranslateDown, cb);
        AudioManager.Instance.PlaySound("Transport", this.transform);
    }

    public void PlayCreateBuildingSmoke(Action cb)
    {
        float offsetY = mAreaModel.AreaGoOffset2Surface();
        EffectManager.Instance.PlayByEffectId(this.transform, new Vector3(0, offsetY, 0), ClientEffect.CreateBuildingSmoke, cb);
        AudioManager.Instance.PlaySound("Home_build", this.transform);
    }

    public void PlayFightSmoke(Action cb)
    {
        float offsetY = mAreaModel.AreaGoOffset2Surface();
        EffectManager.Instance.PlayByEffectId(this.transform, new Vector3(0, offsetY, 0), ClientEffect.FightSmoke, cb);
        AudioManager.Instance.PlaySound("Home_Fight", this.transform);
    }

    [SerializeField]
    private GameObject _ArrowBluePerfab;
    [SerializeField]
    private GameObject _ArrowYellowPerfab;
    [SerializeField]
    private GameObject _AreaFingerPrefab;
    private GameObject mArrowBlueGo;
    private GameObject mArrowYellowGo;
    private GameObject mAreaFinger;

    /// <summary>
    /// Defaults to true until SetData overwrites it.
    /// </summary>
    private bool mIsCheckCollect = true;
    private bool mIsCanInteract;
    /// <summary>
    /// Only None and Once are assigned to this field in this class.
    /// </summary>
    private EHomeAreaChooseStatus mStatus;
    private EHomeAreaChooseReason mReason;
}
