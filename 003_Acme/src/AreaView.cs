/*
 * Displays one map tile in a fight and lets the player pick it. Init takes a tile model and builds
 * the tile's shadow, buildings, owner texture and height. Fight notifications switch the tile in
 * and out of choose mode. An AreaInteractStart event stores the reason, and CheckCanBeChoose
 * decides whether the tile may be picked. Update raycasts mouse clicks, and OnAreaClicked advances
 * the tile's selection status, refreshes its arrows and broadcasts AreaClicked so other tiles can
 * adjust their own status. An owner change is staged by SetOwnerSeatId, animated by
 * RefreshAreaHeight, flashed by FloorSpangled and committed with its callback in SetOwnerFinish.
 */
using UnityEngine;
using System;
using System.Collections;
using Acme.Server.Common;
using Acme.Client.Svc;
using FightModels = Acme.Client.FightModel;
using Acme.Configs.Rich;
using Acme.Client;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;

using MapTpl;

internal class AreaView : RegisterBehaviour
{
    /// <summary>
    /// Layer indices passed to HelpSvc.SetLayerWithAllChild. The tile and the markers it spawns
    /// move to layer 20 while they can be chosen, and the tile goes back to 0 when choosing ends.
    /// </summary>
    private const int FightInteractiveEquipmentLayer = 20;
    private const int DefaultLayer = 0;

    [SerializeField]
    private GameObject _AreaGo;
    [SerializeField]
    private GameObject _TuDiGo;
    [SerializeField]
    private GameObject _AreaShadowPrefab;
    [SerializeField]
    private GameObject _BuildingShadowPrefab;
    /// <summary>
    /// This tile's own copy of the ground material. Swapping its mainTexture shows which player
    /// owns the tile.
    /// </summary>
    private Material mAreaSurfaceTexture;
    private BuildingView mBuildingView;
    private BuildingView mExtendBuildingView;
    private Camera UICamera;
    private FightModels.AreaModel mAreaModel;
    /// <summary>
    /// The last group status applied to the tile's height. UpDataHeight compares it with the model
    /// to decide whether to refresh.
    /// </summary>
    private EAreaGroupStatus mCurGroupStatus;
    /// <summary>
    /// The owner seat currently shown by the texture. It lags behind the model until SetOwnerFinish
    /// commits the pending seat.
    /// </summary>
    private int mCurOwnerSeatId;
    /// <summary>
    /// Callback staged by SetOwnerSeatId. FloorSpangled only flashes while it is set, and
    /// SetOwnerFinish calls it once and clears it.
    /// </summary>
    private Action mSetOwnerCb;
    [SerializeField]
    private GameObject _ArrowBluePerfab;
    [SerializeField]
    private GameObject _ArrowYellowPerfab;
    [SerializeField]
    private GameObject _AreaFingerPrefab;
    private GameObject mAreaFinger;
    [SerializeField]
    private GameObject _AreaFrameEffectPrefab;
    private GameObject mAreaFrameEffect;
    /// <summary>
    /// Gates Update: while false, clicks on this tile are ignored.
    /// </summary>
    private bool mIsCanInteract = false;
    /// <summary>
    /// Selection step of this tile: None, Once or Twice. OnAreaClicked and OnOtherAreaClickedEvent
    /// advance it, and InteractRefresh turns it into arrows.
    /// </summary>
    private EAreaChooseStatus mStatus;
    /// <summary>
    /// Reason from the latest AreaInteractStart event. It is kept after the finish event until the
    /// next start overwrites it.
    /// </summary>
    private EAreaChooseReason mReason;
    /// <summary>
    /// Arrow objects are created on first show, then only toggled active afterwards.
    /// </summary>
    private GameObject mArrowBlueGo;
    private GameObject mArrowYellowGo;

    /// <summary>
    /// Every subscription here has a matching RemoveListener in UnRegister with the same handler,
    /// so the pair must be edited together.
    /// </summary>
    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaClicked, OnOtherAreaClickedEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaHighLight, OnAreaHighListEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaClicked, OnOtherAreaClickedEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaHighLight, OnAreaHighListEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideStart, OnNewFightGuideStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.FightNewGuideFinish, OnNewFightGuideFinishEvent);
    }

    /// <summary>
    /// Shows the finger only for step 4 of "BuyBuildingGuide" or step 5 of "UseBattleCardGuide",
    /// and only when the tile is already choosable.
    /// </summary>
    private void OnFightGuideStartEvent(string name, int step)
    {
        if (name == "BuyBuildingGuide" && step == 4)
        {
            if (mIsCanInteract)
            {
                CreateAreaFinger();
            }
        }
        else if (name == "UseBattleCardGuide" && step == 5)
        {
            if (mIsCanInteract)
            {
                CreateAreaFinger();
            }
        }
    }

    private void OnFightGuideFinishEvent(string name, int step)
    {
        if (name == "BuyBuildingGuide" && step == 4)
        {
            if (mIsCanInteract)
            {
                DestroyAreaFinger();
            }
        }
        else if (name == "UseBattleCardGuide" && step == 5)
        {
            if (mIsCanInteract)
            {
                DestroyAreaFinger();
            }
        }
    }

    /// <summary>
    /// Every tile receives this event. For guide type 0 the config names one tile by GameObject
    /// name. That tile becomes choosable and shows the finger, while all others lose interaction
    /// and return to the default layer, so only the named tile can be clicked.
    /// </summary>
    private void OnNewFightGuideStartEvent(EventBaseData data)
    {
        FightNewGuideStartEventData tFightNewGuideStartEventData = data as FightNewGuideStartEventData;
        if (tFightNewGuideStartEventData.Cfg.GuideType == 0)
        {
            if (tFightNewGuideStartEventData.Cfg.AreaGameobjectName == this.gameObject.name)
            {
                mIsCanInteract = true;
                CreateAreaFinger();
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, FightInteractiveEquipmentLayer);
            }
            else
            {
                mIsCanInteract = false;
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, DefaultLayer);
            }
        }
    }

    /// <summary>
    /// Only the tile named by the finished type-0 guide reverts. Other tiles keep whatever state
    /// they have.
    /// </summary>
    private void OnNewFightGuideFinishEvent(EventBaseData data)
    {
        FightNewGuideFinishEventData tFightNewGuideFinishEventData = data as FightNewGuideFinishEventData;
        if (tFightNewGuideFinishEventData.Cfg.GuideType == 0 && tFightNewGuideFinishEventData.Cfg.AreaGameobjectName == this.gameObject.name)
        {
            DestroyAreaFinger();
            mIsCanInteract = false;
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, DefaultLayer);
        }
    }

    public override void Awake()
    {
        base.Awake();
        // Renderer.materials returns per-renderer instances, so later texture swaps do not spill
        // onto other tiles. This runs in Awake because InitAreaColor writes to it during Init.
        mAreaSurfaceTexture = _TuDiGo.GetComponent<MeshRenderer>().materials[0];    //地块添加材质示例
    }

    void Start()
    {
        // Takes the first object tagged "UICamera". Update uses it to tell clicks on UI colliders
        // apart from clicks on the map, and the lookup throws if nothing carries the tag.
        UICamera = GameObject.FindGameObjectsWithTag("UICamera")[0].GetComponent<Camera>();
    }

    /// <summary>
    /// The owner and group status are snapshotted before anything is drawn, so a later UpDataHeight
    /// can detect changes. Buildings are created with isInit true, so they appear without the rise
    /// animation or sounds.
    /// </summary>
    public void Init(FightModels.AreaModel areaModel)
    {
        mAreaModel = areaModel;
        mCurOwnerSeatId = mAreaModel.GetOwnerSeatId();
        mCurGroupStatus = mAreaModel.GroupStatus;
        InitShadow();
        InitBuilding();
        InitExtendBuilding();
        InitArea();
        InitAreaColor();
        InitAreaHeight();
    }

    private void InitShadow()
    {
        GameObject tGo = null;
        // Untradable tiles get the building shadow, others the area shadow. SetParent with false
        // keeps the prefab's local placement under the tile root.
        if (mAreaModel.GetCfg().IsUnTradable)
        {
            tGo = GameObject.Instantiate(_BuildingShadowPrefab);
        }
        else
        {
            tGo = GameObject.Instantiate(_AreaShadowPrefab);
        }
        tGo.transform.SetParent(this.transform, false);
    }

    private void InitBuilding()
    {
        if (mAreaModel.GetBuildingModel() != null)
        {
            CreateBuilding(true, mAreaModel.GetBuildingModel(), null);
        }
    }

    private void InitExtendBuilding()
    {
        if (mAreaModel.GetExtendBuildingModel() != null)
        {
            CreateExtendBuilding(true, mAreaModel.GetExtendBuildingModel(), null);
        }
    }

    /// <summary>
    /// Sets the height directly with no animation. Untradable tiles keep the prefab's own position.
    /// </summary>
    private void InitAreaHeight()
    {
        if (!mAreaModel.IsUnTradable)
        {
            //平地也有高度
            _AreaGo.transform.localPosition = new Vector3(0, mAreaModel.AreaGoOffset2Root(), 0);
        }
    }

    /// <summary>
    /// Colour index 0 is used when no player model is found for the owner seat. Otherwise the
    /// owner's ActiveOrder picks the texture variant that MapView returns for this area name.
    /// </summary>
    private void InitAreaColor()
    {
        if (!mAreaModel.IsUnTradable)
        {
            int index = 0;
            FightModels.FightPlayerModel tOwnerPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(mAreaModel.GetOwnerSeatId());
            if (tOwnerPlayerModel != null)
            {
                index = tOwnerPlayerModel.ActiveOrder;
            }
            MapView tMapView = Fight3DWorldMgr.Instance.GetMap();
            mAreaSurfaceTexture.mainTexture = tMapView.GetAreaTexture(mAreaModel.GetCfg().AreaName, index);
        }
    }

    /// <summary>
    /// Untradable tiles hide their ground mesh, and only the shadow and any fixed building remain
    /// visible.
    /// </summary>
    private void InitArea()
    {
        if (mAreaModel.IsUnTradable)
        {
            _TuDiGo.SetActive(false);
        }
    }

    public Vector3 GetAreaSurfacePos()
    {
        return mAreaModel.AreaSurfacePos2World();
    }

    /// <summary>
    /// Untradable buildings are loaded from Resources at "Prefabs/Building/&lt;ClassName&gt;" as
    /// new instances, sit at the _AreaGo origin and are turned by InitDirection using the area id.
    /// Tradable buildings come from the pool and are raised to AreaGoOffset2Surface. Any other
    /// building type returns null and leaves the current building untouched.
    /// </summary>
    public BuildingView CreateBuilding(bool isInit, FightModels.BuildingModel buildingModel, Action cb)
    {
        BuildingView buildingView = null;
        BuildingInfo tInfo = buildingModel.BuildingCfg;
        if (tInfo.BuildingType == BuildingType.UnTradableBuilding)
        {
            GameObject buildingPrefab = Resources.Load<GameObject>("Prefabs/Building/" + buildingModel.BuildingCfg.ClassName);
            var goBuilding = GameObject.Instantiate(buildingPrefab);

            buildingView = goBuilding.GetComponent<BuildingView>();
            buildingView.Create(buildingModel, cb);
            // SetParent with false keeps this value as the local offset under _AreaGo, so setting
            // the position before reparenting is fine.
            buildingView.transform.localPosition = Vector3.zero;
            buildingView.InitDirection(this.mAreaModel.GetCfg().Id);
            buildingView.transform.SetParent(_AreaGo.transform, false);
            SetBuilding(buildingView, isInit);
        }
        else if (tInfo.BuildingType == BuildingType.TradableBuilding)
        {
            buildingView = GameObjectPoolManager.Instance.NewBuilding(buildingModel.BuildingCfg.ClassName);
            buildingView.Create(buildingModel, cb);
            buildingView.transform.localPosition = new Vector3(0, mAreaModel.AreaGoOffset2Surface(), 0);
            buildingView.transform.SetParent(_AreaGo.transform, false);
            SetBuilding(buildingView, isInit);
        }
        return buildingView;
    }

    /// <summary>
    /// The view handles its own teardown and callback. SetBuilding(null) then drops the reference
    /// and snaps the tile back to its rest height without destroying anything else.
    /// </summary>
    public void DestroyBuilding(bool isImmediately, Action cb)
    {
        if (mBuildingView != null)
        {
            mBuildingView.Destroy(isImmediately, cb);
            SetBuilding(null);
        }
    }

    public void BurnBuilding(Action cb)
    {
        if (mBuildingView != null)
        {
            mBuildingView.BurnBuilding(cb);
            SetBuilding(null);
        }
    }

    public BuildingView GetBuilding()
    {
        return mBuildingView;
    }

    /// <summary>
    /// Untradable tiles ignore the request, so their fixed building always stays visible.
    /// </summary>
    public void SetBuildingActive(bool isActive)
    {
        if (mBuildingView != null)
        {
            if (!mAreaModel.IsUnTradable)
            {
                if (isActive)
                {
                    mBuildingView.ShowBuilding();
                }
                else
                {
                    mBuildingView.HideBuilding();
                }
            }
        }
    }

    /// <summary>
    /// With isInit, the view is only stored: nothing is destroyed or animated. A non-null
    /// replacement destroys the previous view at once and plays the rise. Null clears the reference
    /// and resets the height.
    /// </summary>
    public void SetBuilding(BuildingView building, bool isInit = false)
    {
        if (isInit == true)
        {
            mBuildingView = building;
            return;
        }
        if (building != null)
        {
            if (mBuildingView != null)
            {
                mBuildingView.Destroy(true, null);
            }
            mBuildingView = building;
            BuildingAreaRise();
        }
        else
        {
            mBuildingView = building;
            BuildingAreaReset();
        }
    }

    private void BuildingAreaReset() //地块回归到起始位置
    {
        Vector3 tVec = new Vector3(0, mAreaModel.AreaGoOffset2Root(), 0);
        _AreaGo.transform.localPosition = tVec;
    }

    /// <summary>
    /// Shakes _AreaGo on y by 0.1 for 0.8s, then moves it over 0.5s to the local rest height after
    /// a 0.8s delay, so the whole rise takes about 1.3s. The sound and effect start immediately.
    /// </summary>
    private void BuildingAreaRise()    //地块上升
    {
        float tShakeTime = 0.8f;
        Hashtable tHashtable = new Hashtable();
        tHashtable.Add("time", tShakeTime);
        tHashtable.Add("y", 0.1);
        iTween.ShakePosition(_AreaGo, tHashtable);

        Hashtable tHashtable1 = new Hashtable();
        tHashtable1.Add("time", 0.5f);
        tHashtable1.Add("delay", tShakeTime);
        tHashtable1.Add("islocal", true);
        Vector3 tVec = new Vector3(0, mAreaModel.AreaGoOffset2Root(), 0);
        tHashtable1.Add("position", tVec);
        iTween.MoveTo(_AreaGo, tHashtable1);
        AudioManager.Instance.PlaySound("AreaUp", this.transform);

        EffectManager.Instance.Play(this.transform, Vector3.zero + new Vector3(0.05f, 0, 0), "shangsheng");    //上升特效
    }

    /// <summary>
    /// Non-extend buildings return null without changing state. A "RoadBlockBuilding" is parented
    /// to the tile root rather than _AreaGo, so it does not follow height changes, and its inner
    /// _BuildingGo is placed toward the next tile. Other extend buildings sit at surface height on
    /// _AreaGo. The creation sound plays only outside Init.
    /// </summary>
    public BuildingView CreateExtendBuilding(bool isInit, FightModels.BuildingModel buildingModel, Action cb)
    {
        BuildingView buildingView = null;
        BuildingInfo tInfo = buildingModel.BuildingCfg;
        if (tInfo.BuildingType != BuildingType.ExtendBuilding)
        {
            return null;
        }
        buildingView = GameObjectPoolManager.Instance.NewBuilding(buildingModel.BuildingCfg.ClassName);
        buildingView.Create(buildingModel, cb);
        if (buildingModel.BuildingCfg.ClassName == "RoadBlockBuilding")
        {
            buildingView.transform.SetParent(this.transform, false);
            buildingView.transform.localPosition = Vector3.zero;
            RoadBlockInitPosAndRotation(buildingView._BuildingGo);
        }
        else
        {
            buildingView.transform.localPosition = new Vector3(0, mAreaModel.AreaGoOffset2Surface(), 0);
            buildingView.transform.SetParent(_AreaGo.transform, false);
        }
        if (!isInit)
        {
            AudioManager.Instance.PlaySound("LuZhangCreate", this.transform);
        }
        SetExtendBuilding(buildingView, isInit);
        return buildingView;
    }

    public void DestroyExtendBuilding(bool isImmediately, Action cb)
    {
        if (mExtendBuildingView != null)
        {
            mExtendBuildingView.Destroy(isImmediately, cb);
            SetExtendBuilding(null);
        }
    }

    public void SetExtendBuilding(BuildingView building, bool isInit = false)
    {
        mExtendBuildingView = building;
    }

    public void SetExtendBuildingActive(bool isActive)
    {
        if (mExtendBuildingView != null)
        {
            if (isActive)
            {
                mExtendBuildingView.ShowBuilding();
            }
            else
            {
                mExtendBuildingView.HideBuilding();
            }
        }
    }

    /// <summary>
    /// Used by CheckCanBeChoose for DestroyFengShuiArea, so only the extend building joins the
    /// interactive layer.
    /// </summary>
    public void SetExtendBuildingHighLight()
    {
        if (mExtendBuildingView != null)
        {
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mExtendBuildingView.gameObject, FightInteractiveEquipmentLayer);
        }
    }

    /// <summary>
    /// Compares this tile's grid coordinates with those of its NextAreaId tile. With equal X, the
    /// fence has no yaw and is offset 1 unit on z toward the next tile. With equal Z, it is yawed
    /// 90 degrees and offset 1 unit on x, taken from dy. Example: this tile at X=3, Z=5 and next at
    /// X=3, Z=4 gives dz=-1 and position (0,0,-1). If neither coordinate matches, the fence is left
    /// unrotated at the centre.
    /// </summary>
    private void RoadBlockInitPosAndRotation(GameObject go) //摆放在路上的铁围栏的角度和位置
    {
        MapTpl.RoadArea tCurArea = this.mAreaModel.GetCfg();
        MapTpl.RoadArea tNextArea = Singleton<FightSvc>.Instance.GetAreaMgr().GetArea(tCurArea.NextAreaId).GetCfg();
        float dx = 0, dy = 0, dz = 0;
        if (tCurArea.X == tNextArea.X)
        {
            dx = 0;
            if (tCurArea.Z > tNextArea.Z)
            {
                dz = -1;
            }
            else
            {
                dz = 1;
            }
        }
        else if (tCurArea.Z == tNextArea.Z)
        {
            dx = 90;
            if (tCurArea.X > tNextArea.X)
            {
                dy = -1;
            }
            else
            {
                dy = 1;
            }
        }
        // The identity rotation is the starting value here, and the next line's Rotate builds on
        // it.
        go.transform.localRotation = Quaternion.identity;
        go.transform.Rotate(new Vector3(0, dx, 0));
        go.transform.localPosition = new Vector3(dy, 0, dz);
    }

    /// <summary>
    /// None hides both arrows. Once shows blue only when selling a tile that has a building, and
    /// yellow in every other case. Twice shows yellow only for Sell and hides nothing, so a blue
    /// arrow from Once stays visible next to it.
    /// </summary>
    void InteractRefresh()
    {
        switch (mStatus)
        {
            case EAreaChooseStatus.None:
                HideArrowYellow();
                HideArrowBlue();
                break;
            case EAreaChooseStatus.Once:
                if (mReason == EAreaChooseReason.Sell)
                {
                    if (mBuildingView != null)
                    {
                        ShowArrowBlue();
                    }
                    else
                    {
                        ShowArrowYellow();
                    }
                }
                else
                {
                    ShowArrowYellow();
                }
                break;
            case EAreaChooseStatus.Twice:
                if (mReason == EAreaChooseReason.Sell)
                {
                    ShowArrowYellow();
                }
                break;
        }
    }

    /// <summary>
    /// Runs on every tile: interaction off, status None, default layer and arrows hidden. The
    /// stored reason survives.
    /// </summary>
    void OnAreaInteractFinishEvent(EventBaseData data)
    {
        this.mIsCanInteract = false;
        this.mStatus = EAreaChooseStatus.None;
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, DefaultLayer);
        InteractRefresh();
    }

    /// <summary>
    /// CheckCanBeChoose only raises mIsCanInteract, except for Sell. Tiles therefore depend on the
    /// finish event having cleared it beforehand.
    /// </summary>
    void OnAreaInteractStartEvent(EventBaseData data)
    {
        AreaInteractStartEventData tAreaInteractStartEventData = data as AreaInteractStartEventData;
        this.mReason = tAreaInteractStartEventData.Reason;
        CheckCanBeChoose();
    }

    /// <summary>
    /// Turning highlight on adds a frame only to listed tiles and leaves any existing frame on
    /// unlisted ones. Turning it off removes the frame from every tile.
    /// </summary>
    void OnAreaHighListEvent(EventBaseData data)
    {
        AreaHighLightEventData tAreaHighLightEventData = data as AreaHighLightEventData;
        if (tAreaHighLightEventData.IsHightList)
        {
            if (tAreaHighLightEventData.AreaList.Contains(mAreaModel.GetCfg().Id))
            {
                CreateAreaFrameEffect();
            }
        }
        else
        {
            DestroyAreaFrameEffect();
        }
    }

    /// <summary>
    /// Every tile receives the AreaClicked broadcast, including the one clicked. The clicked tile
    /// returns early and keeps its own status. For single-choice reasons, all other tiles drop to
    /// None, which gives single selection. For GroupArea, tiles in the clicked tile's group become
    /// Once and show an arrow even if they were not choosable. BuyBuilding and Sell are left alone,
    /// which allows several tiles to be selected.
    /// </summary>
    void OnOtherAreaClickedEvent(EventBaseData data)
    {
        AreaClickedEvnetData tAreaClickedEvnetData = data as AreaClickedEvnetData;
        //反选
        if (tAreaClickedEvnetData.Id == mAreaModel.GetCfg().Id)
        {
            return;
        }
        if (mReason == EAreaChooseReason.Client_Other_One_Area || mReason == EAreaChooseReason.Server_Other_One_Area
            || mReason == EAreaChooseReason.One_Any_Area || mReason == EAreaChooseReason.One_Any_Tradable
            || mReason == EAreaChooseReason.OneSelfArea  || mReason == EAreaChooseReason.OneAreaWithBuilding)
        {
            mStatus = EAreaChooseStatus.None;
        }
        else if (mReason == EAreaChooseReason.GroupArea)
        {
            if (Singleton<FightSvc>.Instance.GetAreaMgr().IsAreasInSameGroup(tAreaClickedEvnetData.Id, mAreaModel.GetCfg().Id))
            {
                mStatus = EAreaChooseStatus.Once;
            }
            else
            {
                mStatus = EAreaChooseStatus.None;
            }
        }
        InteractRefresh();
    }

    /// <summary>
    /// Decides from mReason whether this tile may be picked. Client_Other_One_Area checks the
    /// attack rule locally with IsAtkCanPkDef, while Server_Other_One_Area asks
    /// WaitOp.IsCanPkPlayer. Both skip owner seat 0. None and CreateFengShuiArea change nothing.
    /// The tile moves to the interactive layer only when the flag ends up true.
    /// </summary>
    void CheckCanBeChoose()
    {
        FightSvc tSvc = Singleton<FightSvc>.Instance;
        switch (mReason)
        {
            case EAreaChooseReason.None:
                break;
            case EAreaChooseReason.CreateFengShuiArea:
                break;
            case EAreaChooseReason.DestroyFengShuiArea:
                SetExtendBuildingHighLight();
                break;
            case EAreaChooseReason.GroupArea:
                if (mAreaModel.IsUnTradable == false && Singleton<FightSvc>.Instance.GetAreaMgr().IsHasBuildingAroundArea(mAreaModel.GetCfg().Id))
                {
                    mIsCanInteract = true;
                }
                break;
            case EAreaChooseReason.One_Any_Area:
                mIsCanInteract = true;
                break;
            case EAreaChooseReason.One_Any_Tradable:
                if (mAreaModel.IsUnTradable == false && mAreaModel.IsHaveExtendBuildingModel() == false)
                {
                    mIsCanInteract = true;
                }
                break;
            case EAreaChooseReason.OneAreaWithBuilding:
                // The tile must be tradable, owned by a non-teammate of the local player, and
                // currently showing a building.
                if (!mAreaModel.IsUnTradable && !tSvc.GetFightPlayerMgr().IsTeammate(tSvc.GetSelfSeatId(), mAreaModel.GetOwnerSeatId()) && mBuildingView != null)
                {
                    mIsCanInteract = true;
                }
                break;
            case EAreaChooseReason.OneSelfArea:
                if (tSvc.GetSelfSeatId() == mAreaModel.GetOwnerSeatId())
                {
                    mIsCanInteract = true;
                }
                break;
            case EAreaChooseReason.Client_Other_One_Area:
                if (mAreaModel.GetOwnerSeatId() != 0 && Singleton<FightSvc>.Instance.GetFightPlayerMgr().IsAtkCanPkDef(Singleton<FightSvc>.Instance.GetSelfSeatId(), mAreaModel.GetOwnerSeatId()))
                {
                    mIsCanInteract = true;
                }
                break;
            case EAreaChooseReason.Server_Other_One_Area:
                if (mAreaModel.GetOwnerSeatId() != 0 && Singleton<FightSvc>.Instance.WaitOp.IsCanPkPlayer(mAreaModel.GetOwnerSeatId()))
                {
                    mIsCanInteract = true;
                }
                break;
            case EAreaChooseReason.BuyBuilding:
                if (tSvc.GetSelfSeatId() == mAreaModel.GetOwnerSeatId())
                {
                    mIsCanInteract = true;
                }
                //获得技能“能工巧匠”后，可以购买队友地块上的地皮
                if (tSvc.GetSelfFightPlayerModel().IsHaveSkill(ClientSkill.能工巧匠Skill) && tSvc.GetFightPlayerMgr().IsTeammate(tSvc.GetSelfSeatId(), mAreaModel.GetOwnerSeatId()))
                {
                    mIsCanInteract = true;
                }
                break;
            case EAreaChooseReason.Sell:
                // Own tiles are sellable unless their id appears in CantSellAreaIdList of the
                // pending forced sell, which lowers the flag again.
                if (tSvc.GetSelfSeatId() == mAreaModel.GetOwnerSeatId())
                {
                    mIsCanInteract = true;
                    ClientCmd.ForcedSellParame tParame = Singleton<FightSvc>.Instance.WaitOp.ForcedSellParame;
                    if (tParame != null)
                    {
                        if (tParame.CantSellAreaIdList.Contains(mAreaModel.GetCfg().Id))
                        {
                            mIsCanInteract = false;
                        }
                    }
                }
                break;
        }
        if (mIsCanInteract)
        {
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(this.gameObject, FightInteractiveEquipmentLayer);
        }
    }


    /// <summary>
    /// Every choosable tile runs this on each click. A click is first raycast from the UI camera,
    /// and if the hit is one of the BoxColliderUI objects it belongs to the UI and is dropped.
    /// Otherwise the main camera ray must hit this tile's own GameObject, not a child, to count as
    /// a click on the tile.
    /// </summary>
    void Update()
    {
        if (mIsCanInteract == false)
        {
            return;
        }
        if (Input.GetMouseButtonDown(0))
        {
            Ray uiRay = UICamera.ScreenPointToRay(Input.mousePosition);
            RaycastHit hitUI;
            if (Physics.Raycast(uiRay, out hitUI) && Fight3DWorldMgr.Instance.BoxColliderUI != null)
            {
                foreach (GameObject boxUI in Fight3DWorldMgr.Instance.BoxColliderUI)
                {
                    if (hitUI.transform.gameObject == boxUI)
                    {
                        return;
                    }
                }
            }

            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            RaycastHit hit;
            if (Physics.Raycast(ray, out hit))
            {
                if (hit.transform.gameObject == this.gameObject)
                {
                    OnAreaClicked();
                }
            }
        }
    }

    /// <summary>
    /// BuyBuilding toggles between None and Once. For Sell on a tile with a building the cycle is
    /// None, Once, Twice, None, so three clicks select the building, then the land, then clear
    /// both. Without a building it is None, Twice, None. Single-choice reasons only go from None to
    /// Once, so a repeat click keeps the selection. The new status is shown, broadcast to other
    /// tiles, and a running type-0 guide advances.
    /// </summary>
    public void OnAreaClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        if (mReason == EAreaChooseReason.BuyBuilding)
        {
            if (mStatus == EAreaChooseStatus.None)
            {
                mStatus = EAreaChooseStatus.Once;
            }
            else if (mStatus == EAreaChooseStatus.Once)
            {
                mStatus = EAreaChooseStatus.None;
            }
        }
        if (mReason == EAreaChooseReason.Sell)
        {
            if (mStatus == EAreaChooseStatus.None)
            {
                if (mBuildingView != null)
                {
                    mStatus = EAreaChooseStatus.Once;
                }
                else
                {
                    mStatus = EAreaChooseStatus.Twice;
                }
            }
            else if (mStatus == EAreaChooseStatus.Once)
            {
                if (mBuildingView != null)
                {
                    mStatus = EAreaChooseStatus.Twice;
                }
                else
                {
                    mStatus = EAreaChooseStatus.None;
                }
            }
            else if (mStatus == EAreaChooseStatus.Twice)
            {
                mStatus = EAreaChooseStatus.None;
            }
        }
        if (mReason == EAreaChooseReason.Client_Other_One_Area || mReason == EAreaChooseReason.Server_Other_One_Area
            || mReason == EAreaChooseReason.One_Any_Area || mReason == EAreaChooseReason.GroupArea ||
            mReason == EAreaChooseReason.One_Any_Tradable || mReason == EAreaChooseReason.OneSelfArea
            || mReason == EAreaChooseReason.OneAreaWithBuilding)
        {
            if (mStatus == EAreaChooseStatus.None)
            {
                mStatus = EAreaChooseStatus.Once;
            }
        }
        InteractRefresh();
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaClicked, new AreaClickedEvnetData() { Id = mAreaModel.GetCfg().Id, Status = mStatus, AreaType = EAreaType.Area });
        if (FightPageMgr.Instance.GetFightNewGuide().IsGuiding() && FightPageMgr.Instance.GetFightNewGuide().GetCurGuideCfg().GuideType == 0)
        {
            FightPageMgr.Instance.GetFightNewGuide().GuideNext();
        }
    }

    /// <summary>
    /// SetParent without false keeps the world position, but the localPosition assigned next
    /// overrides it. The layer is reapplied on every show so a reused arrow stays on the
    /// interactive layer.
    /// </summary>
    void ShowArrowBlue()
    {
        if (mArrowBlueGo == null)
        {
            mArrowBlueGo = GameObject.Instantiate(_ArrowBluePerfab);
            mArrowBlueGo.transform.SetParent(this.gameObject.transform);
            mArrowBlueGo.transform.localPosition = new Vector3(0.05f, 2.8f, 0f);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mArrowBlueGo, FightInteractiveEquipmentLayer);
        }
        else
        {
            mArrowBlueGo.SetActive(true);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mArrowBlueGo, FightInteractiveEquipmentLayer);
        }
    }

    void HideArrowBlue()
    {
        if (mArrowBlueGo != null)
        {
            mArrowBlueGo.SetActive(false);
        }
    }

    void ShowArrowYellow()
    {
        if (mArrowYellowGo == null)
        {
            mArrowYellowGo = GameObject.Instantiate(_ArrowYellowPerfab);
            mArrowYellowGo.transform.SetParent(this.gameObject.transform);
            mArrowYellowGo.transform.localPosition = new Vector3(-0.05f, 2.5f, 0.3f);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mArrowYellowGo, FightInteractiveEquipmentLayer);
        }
        else
        {
            mArrowYellowGo.SetActive(true);
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mArrowYellowGo, FightInteractiveEquipmentLayer);
        }
    }

    public void HideArrowYellow()
    {
        if (mArrowYellowGo != null)
        {
            mArrowYellowGo.SetActive(false);
        }
    }

    /// <summary>
    /// The finger is parented with local placement kept and put on the interactive layer with all
    /// its children.
    /// </summary>
    void CreateAreaFinger()
    {
        mAreaFinger = GameObject.Instantiate(_AreaFingerPrefab);
        mAreaFinger.transform.SetParent(this.gameObject.transform, false);
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mAreaFinger, FightInteractiveEquipmentLayer);
    }

    void DestroyAreaFinger()
    {
        if (mAreaFinger != null)
        {
            Destroy(mAreaFinger.gameObject);
            mAreaFinger = null;
        }
    }

    /// <summary>
    /// Each highlight call for a listed tile replaces any earlier frame with a new one, which is
    /// tracked for removal.
    /// </summary>
    void CreateAreaFrameEffect()
    {
        DestroyAreaFrameEffect();
        mAreaFrameEffect = GameObject.Instantiate(_AreaFrameEffectPrefab);
        mAreaFrameEffect.transform.SetParent(this.gameObject.transform, false);
        Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mAreaFrameEffect, FightInteractiveEquipmentLayer);
    }

    /// <summary>
    /// Destroys the tracked frame and clears the field, so later calls do nothing until a new frame
    /// is created.
    /// </summary>
    void DestroyAreaFrameEffect()
    {
        if (mAreaFrameEffect != null)
        {
            Destroy(mAreaFrameEffect.gameObject);
            mAreaFrameEffect = null;
        }
    }

    /// <summary>
    /// Pending owner seat. It is only copied into mCurOwnerSeatId by SetOwnerFinish.
    /// </summary>
    private int tOwnerSeatId;
    /// <summary>
    /// Only stages the change. The flashing and the callback happen after RefreshAreaHeight
    /// schedules FloorSpangled.
    /// </summary>
    public void SetOwnerSeatId(int seatId, Action cb)
    {
        tOwnerSeatId = seatId;
        mSetOwnerCb = cb;
    }

    /// <summary>
    /// spangledFlag alternates between the old and new textures, and spangledTime counts how many
    /// times the new texture is shown.
    /// </summary>
    private bool spangledFlag = false;
    private int spangledTime = 0;
    /// <summary>
    /// Called every 0.05s by InvokeRepeating. A true flag shows the texture of mCurOwnerSeatId, the
    /// old owner, and a false flag shows the model's current owner and counts. Starting from false,
    /// calls 1, 3, 5 and 7 show the new owner, and call 7 reaches 4, so the flashing stops about
    /// 0.3s after the first call on the new texture. SetOwnerFinish then runs 1s later. Seat 0 maps
    /// to texture index 0.
    /// </summary>
    private void FloorSpangled()
    {
        MapView mapV = Fight3DWorldMgr.Instance.GetMap();
        if (mSetOwnerCb != null)
        {
            if (spangledFlag)
            {
                int index = 0;
                if (mCurOwnerSeatId != 0)
                {
                    FightModels.FightPlayerModel tOwnerPlayerModel = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(mCurOwnerSeatId);
                    index = tOwnerPlayerModel.ActiveOrder;
                }
                mAreaSurfaceTexture.mainTexture = mapV.GetAreaTexture(mAreaModel.GetCfg().AreaName, index);
            }
            else
            {
                int index1 = 0;
                if (mAreaModel.GetOwnerSeatId() != 0)
                {
                    FightModels.FightPlayerModel tOwnerPlayerModel1 = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(mAreaModel.GetOwnerSeatId());
                    index1 = tOwnerPlayerModel1.ActiveOrder;
                }
                mAreaSurfaceTexture.mainTexture = mapV.GetAreaTexture(mAreaModel.GetCfg().AreaName, index1);
                spangledTime += 1;
            }
            spangledFlag = !spangledFlag;
            if (spangledTime >= 4)
            {
                CancelInvoke("FloorSpangled");
                spangledFlag = false;
                spangledTime = 0;
                this.Invoke("SetOwnerFinish", 1f);
            }
        }
    }

    /// <summary>
    /// Restores the zoom of players found for the tile's group, commits the pending owner so
    /// UpDataHeight stops seeing a change, and fires the staged callback exactly once.
    /// </summary>
    void SetOwnerFinish()
    {
        MapView mapV = Fight3DWorldMgr.Instance.GetMap();
        var containPlayer = Singleton<FightSvc>.Instance.GetPlayerByAreaIdCanShow(mAreaModel.GetCfg().GroupId);
        foreach (var p in containPlayer)
        {
            FightPlayerView fightPlayer = mapV.GetPlayer(p.SeatId);
            if (fightPlayer != null)
            {
                fightPlayer.ZoomOrigin(0, 0);
            }
        }
        //反馈调用方法
        mCurOwnerSeatId = tOwnerSeatId;
        if (mSetOwnerCb != null)
        {
            mSetOwnerCb();
            mSetOwnerCb = null;
        }
    }

    /// <summary>
    /// Acts when the group status or the owner differs from what is shown. A higher enum value
    /// plays the animated rise, while a lower value or an owner-only change snaps the height.
    /// Because mCurOwnerSeatId changes only in SetOwnerFinish, an owner change keeps being detected
    /// until the flashing has completed.
    /// </summary>
    public void UpDataHeight()
    {
        if (mAreaModel.GroupStatus != mCurGroupStatus || mCurOwnerSeatId != mAreaModel.GetOwnerSeatId())
        {
            if (mCurGroupStatus < mAreaModel.GroupStatus)    // 从少高度调用升地的接口
            {
                mCurGroupStatus = mAreaModel.GroupStatus;
                RefreshAreaHeight(true);
            }
            else
            {
                mCurGroupStatus = mAreaModel.GroupStatus;
                RefreshAreaHeight(false);
            }
        }
    }

    //刷新地块高度
    public void RefreshAreaHeight(bool isPlay)
    {
        MapView mapV = Fight3DWorldMgr.Instance.GetMap();
        var containPlayer = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetPlayerByAreaIdCanShow(mAreaModel.GetCfg().Id);

        float delay = 0;
        if (containPlayer.Count != 0)
        {
            delay = 0.2f;
            foreach (var p in containPlayer)
            {
                FightPlayerView fightPlayer = mapV.GetPlayer(p.SeatId);
                if (fightPlayer != null)
                {
                    fightPlayer.ZoomLittle(delay);
                }
            }
        }

        float tDuration = 0f;   //整个动画的时间
        tDuration += delay;
        if (isPlay)
        {
            float tShakeTime = 0.8f;
            Hashtable tHashtable = new Hashtable();
            tHashtable.Add("time", tShakeTime);
            tHashtable.Add("y", 0.1);
            tHashtable.Add("delay", tDuration);
            iTween.ShakePosition(_AreaGo, tHashtable);
            tDuration += tShakeTime;

            float moveTime = 0.5f;
            Hashtable tHashtable1 = new Hashtable();
            tHashtable1.Add("time", moveTime);
            tHashtable1.Add("delay", tDuration);
            Vector3 tVec = new Vector3(0, mAreaModel.AreaGoOffset2Root(), 0);
            tHashtable1.Add("islocal", true);
            tHashtable1.Add("position", tVec);
            iTween.MoveTo(_AreaGo, tHashtable1);
            tDuration += moveTime;
            AudioManager.Instance.PlaySound("AreaUp", this.transform);

            EffectManager.Instance.Play(this.transform, Vector3.zero + new Vector3(0.05f, 0, 0), "shangsheng");    //上升特效
        }
        else
        {
            Vector3 tVec = new Vector3(0, mAreaModel.AreaGoOffset2Root(), 0);
            _AreaGo.transform.localPosition = tVec;
        }
        // The 0.5s floor means that when the height snaps, the flashing still starts after 0.5s
        // rather than at once.
        tDuration = Mathf.Max(tDuration, 0.5f);     //监测的台子变化完成后尽快的变化
        InvokeRepeating("FloorSpangled", tDuration, 0.05f);

    }

    /// <summary>
    /// The effect plays at surface height above the tile root. The callback goes to EffectManager,
    /// which decides when it fires.
    /// </summary>
    public void PlayTranslateUp(Action cb)
    {
        float heightOffset = mAreaModel.AreaGoOffset2Surface();
        EffectManager.Instance.PlayByEffectId(this.transform, new Vector3(0, heightOffset, 0), ClientEffect.TranslateUp, cb);

        AudioManager.Instance.PlaySound("Transport", this.transform);
    }

    public void PlayTranslateDown(Action cb)
    {
        float heightOffset = mAreaModel.AreaGoOffset2Surface();
        EffectManager.Instance.PlayByEffectId(this.transform, new Vector3(0, heightOffset, 0), ClientEffect.TranslateDown, cb);

        AudioManager.Instance.PlaySound("Transport", this.transform);
    }

    public void PlayBattleEffect(Action cb)
    {
        float heightOffset = mAreaModel.AreaGoOffset2Surface();
        EffectManager.Instance.PlayByEffectId(this.transform, new Vector3(0, heightOffset, 0), ClientEffect.BeforeEnterBattle, cb);

        AudioManager.Instance.PlaySound("StartBattle", this.transform);
    }
}
