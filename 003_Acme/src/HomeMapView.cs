/*
 * Builds and drives the 3D home map: Create takes a HomeMapMgr and an optional HomePlayerModel,
 * makes one HomeAreaView per area keyed by config id, then the player view for mAtkPlayerModel and
 * up to two defender views. Listeners added in Register route building creation and upgrade,
 * collection, capture failure and area interaction events into those views, and some are
 * re-dispatched as animation events that carry view positions. A 60-second timer marks areas with
 * collectable output on the player's own home. Create fills mAreaViewDic and mHomeMapMgr that the
 * other methods read, and Destroy clears them and stops the loop Create started.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using UnityEngine;

using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;

class HomeMapView : RegisterBehaviour
{
    /// <summary>
    /// Cloned once per area by CraeteAllAreas.
    /// </summary>
    [SerializeField]
    private HomeAreaView _AreaViewPrefab = null;

    //所有区域视图的字典
    private Dictionary<int, HomeAreaView> mAreaViewDic = new Dictionary<int, HomeAreaView>();
    //城主
    private HomePlayerView mAtkPlayerView;
    //防卫所1的防卫人员
    private HomePlayerView mDefPlayerView1;
    //防卫所2的防卫人员
    private HomePlayerView mDefPlayerView2;

    /// <summary>
    /// Null means another player's home is being visited: no player view is built, HomeLoop is not
    /// started and areas get isVisitHome true.
    /// </summary>
    private HomePlayerModel mAtkPlayerModel;
    //数据中心
    private HomeMapMgr mHomeMapMgr;

    /// <summary>
    /// Returns null for an unknown id, unlike CreateBuilding, the camera methods and OnCaptureFail,
    /// which index the dictionary directly and throw on a missing id.
    /// </summary>
    public HomeAreaView GetAreaView(int id)
    {
        if (mAreaViewDic.ContainsKey(id))
        {
            return mAreaViewDic[id];
        }
        return null;
    }

    /// <summary>
    /// Null until CreateAllPlayers runs with a player model, and again after Destroy.
    /// </summary>
    public HomePlayerView GetAtkPlayer()
    {
        return mAtkPlayerView;
    }

    //资源注册
    public override void Register()
    {
        // Every AddListener here has a matching RemoveListener in UnRegister with the same
        // handler, so adding an event means editing both lists.
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.CreateBuilding, OnCreateBuilding);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.UpgardeBuilding, OnUpgradeBuilding);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.CollectSucceed, OnCollectSucceed);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.CaptureFail, OnCaptureFail);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.AreaInteractStart, OnAreaInteractStartEvent);
        HomeNotificationCenter.Instance.AddListener(EHomeEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
    }

    //资源反注册
    public override void UnRegister()
    {
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.CreateBuilding, OnCreateBuilding);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.UpgardeBuilding, OnUpgradeBuilding);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.CollectSucceed, OnCollectSucceed);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.CaptureFail, OnCaptureFail);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.AreaInteractStart, OnAreaInteractStartEvent);
        HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
    }

    public override void Awake()
    {
        base.Awake();
        // The method is found by its name string, so renaming OneMinuteUpdate breaks the timer
        // silently; the first call has no delay, then one follows every 60 seconds.
        InvokeRepeating("OneMinuteUpdate", 0f, 60.0f);
    }

    //每分钟刷新
    public void OneMinuteUpdate()
    {
        // Area models below come from the self home map manager, not mHomeMapMgr, so nothing is
        // done while visiting another home.
        if(!HomeSvc.Instance.IsSelfHome())
            return;
        foreach (var pair in mAreaViewDic)
        {
            var view = pair.Value;
            // The dictionary key is the area config id, the same id used to fetch that area's
            // model from the self home.
            var model = HomeSvc.Instance.GetSelfHomeMapMgr().GetAreaModel(pair.Key).GetBuilding();

            if (model != null)
            {
                int collectcnt = (int)model.GetCollectCnt(TimeSvc.Instance.Now());
                var srcpos = view.GetHeadPos();
                BuildingCollectInfo info = new BuildingCollectInfo()
                {
                    CollectTid = model.Cfg.CollectTid,
                    SrcPos = srcpos,
                    Cnt = collectcnt,
                };

                // A count of at least 1 enables collection; this method only ever sets the flag to
                // true, and OnCollectSucceed is what clears it.
                if (collectcnt >= 1)
                {
                    view.SetCollectAble(true);
                }
            }
        }
    }


    /// <summary>
    /// After a successful collect, each area whose building now has a count of at least 1 is
    /// cleared and added to infolist with its head position and count, and the list goes out with
    /// the event's TCList as a CollectSucceedAnimation event.
    /// </summary>
    public void OnCollectSucceed(EventBaseData data)
    {
        var ed = data as CollectSucceedData;
        var homeSvc = HomeSvc.Instance;
        List<BuildingCollectInfo> infolist = new List<BuildingCollectInfo>();
        foreach (var pair in mAreaViewDic)
        {
            var view = pair.Value;
            var model = homeSvc.GetSelfHomeMapMgr().GetAreaModel(pair.Key).GetBuilding();

            if (model != null)
            {
                // The count is read again at the moment of the event, so the animation reflects
                // the current count rather than the last timer tick.
                int collectcnt = (int)model.GetCollectCnt(TimeSvc.Instance.Now());
                var srcpos = view.GetHeadPos();
                BuildingCollectInfo info = new BuildingCollectInfo()
                {
                    CollectTid = model.Cfg.CollectTid,
                    SrcPos = srcpos,
                    Cnt = collectcnt,
                };

                if (collectcnt >= 1)
                {
                    view.SetCollectAble(false);
                    infolist.Add(info);
                }
            }
        }

        HomeNotificationCenter.Instance.Dispatch(EHomeEventId.CollectSucceedAnimation,
                                                 new CollectSucceedAnimationData()
                                                 {
                                                     BuildingCollectInfoList = infolist,
                                                     TCList = ed.TCList,
                                                 });
    }

    /// <summary>
    /// Each capture-failure record is turned into a ClientCmd.CaptureRecord carrying its area
    /// view's GetAreaPos as the destination, then re-dispatched as a CaptureFailAnimation event.
    /// </summary>
    public void OnCaptureFail(EventBaseData data)
    {
        var ed = data as CaptureFailEventData;

        var drlist = new List<ClientCmd.CaptureRecord>();

        foreach (var r in ed.RecordList)
        {
            // Throws KeyNotFoundException if a record names an area with no view.
            var view = mAreaViewDic[r.AreaId];
            Vector3 despos = view.GetAreaPos();

            drlist.Add(new ClientCmd.CaptureRecord()
            {
                AreaId = r.AreaId,
                DesPos = despos,
                TcList = r.TcList,
            });

        }
        HomeNotificationCenter.Instance.Dispatch(EHomeEventId.CaptureFailAnimation,
                                                 new CaptureFailAnimationEventData()
                                                 {
                                                     RecordList = drlist
                                                 });

    }

    /// <summary>
    /// Areas must exist before OneMinuteUpdate walks mAreaViewDic, and calling it here shows
    /// collect flags at once instead of waiting for the timer; HomeLoop only runs when a player
    /// model was given.
    /// </summary>
    public void Create(HomeMapMgr homeMapMgr, HomePlayerModel playerModel = null)
    {
        mHomeMapMgr = homeMapMgr;
        mAtkPlayerModel = playerModel;
        CraeteAllAreas();
        CreateAllPlayers();
        OneMinuteUpdate();

        if (mAtkPlayerModel != null)
        {
            HomeLoop.Instance.StartLoop();
        }
    }

    /// <summary>
    /// Mirrors Create: the loop is stopped under the same condition, and all children, area and
    /// player views alike, are destroyed through HelpSvc before the references are dropped;
    /// mAtkPlayerModel is kept until the next Create replaces it.
    /// </summary>
    public void Destroy()
    {
        if (mAtkPlayerModel != null)
        {
            HomeLoop.Instance.StopLoop();
        }
        Singleton<HelpSvc>.Instance.DestroyChildren(this.transform);
        mAreaViewDic.Clear();
        mHomeMapMgr = null;
        mAtkPlayerView = null;
        mDefPlayerView1 = null;
        mDefPlayerView2 = null;
    }

    private void CraeteAllAreas()
    {
        bool isVisitHome = mAtkPlayerModel == null;
        foreach (var pair in mHomeMapMgr.GetHomeAreaDic())
        {
            var model = pair.Value;
            var view = GameObject.Instantiate<HomeAreaView>(_AreaViewPrefab);
            view.name = "area:" + model.Cfg.Id;
            view.transform.SetParent(gameObject.transform, false);
            // X and Z are doubled and Y kept, so config (3, 1, 5) becomes local position (6, 1,
            // 10); the parent is set first with worldPositionStays false so this position is
            // relative to the map.
            view.transform.localPosition = new Vector3(model.Cfg.X * 2, model.Cfg.Y, model.Cfg.Z * 2);
            view.SetData(model, isVisitHome);
            // Add throws on a duplicate config id, including when Create runs twice without
            // Destroy clearing the dictionary.
            mAreaViewDic.Add(model.Cfg.Id, view);
        }
    }

    public void CreateAllPlayers()
    {
        if (mAtkPlayerModel != null)
        {
            // The player view faces the next area and starts inactive.
            mAtkPlayerView = CreatePlayerView(mAtkPlayerModel, true);
            mAtkPlayerView.gameObject.SetActive(false);
        }
        RefreshFWSPlayer();
    }

    public void RefreshFWSPlayer()
    {
        // A level or league of 0 returns before touching either slot, so any existing defender
        // views stay as they are.
        int lv = mHomeMapMgr.GetCZFLevel();
        int league = (int)mHomeMapMgr.League;
        if (lv == 0 || league == 0)
        {
            return;
        }
        // Both slots use the same level from GetCZFLevel but their own building id; a hero id of 0
        // for a slot leaves that slot's current view untouched.
        HometownBuildingLvInfo buildingLvInfo = HometownBuildingLvCfgCollection.Instance.GetLvInfo(HomeBuildingModel.ID_防卫所1号, lv);
        int heroId = buildingLvInfo.GetHeroIdByLeague(league);
        if (heroId != 0)
        {
            ChaInfo chaInfo = CharacterCfgCollection.Instance.GetCfgRow(heroId);
            HomePlayerModel fp1Model = new HomePlayerModel()
            {
                Loc = mHomeMapMgr.GetFYS1AreaId(),
                Name = chaInfo.Name,
                ChaInfo = chaInfo,
                League = league,
            };
            // The view is rebuilt only when the hero's ChaId changes; with the same hero the old
            // view and its model are kept.
            if (mDefPlayerView1 != null)
            {
                //只有英雄不变的情况下不刷新
                HomePlayerModel oldModel = mDefPlayerView1.GetPlayerModel();
                if (oldModel.ChaInfo.ChaId != fp1Model.ChaInfo.ChaId)
                {
                    GameObject.Destroy(mDefPlayerView1.gameObject);
                    mDefPlayerView1 = CreatePlayerView(fp1Model, false);
                }
            }
            else
            {
                mDefPlayerView1 = CreatePlayerView(fp1Model, false);
            }
        }
        HometownBuildingLvInfo buildingLvInfo_2 = HometownBuildingLvCfgCollection.Instance.GetLvInfo(HomeBuildingModel.ID_防卫所2号, lv);
        int heroId_2 = buildingLvInfo_2.GetHeroIdByLeague(league);
        if (heroId_2 != 0)
        {
            ChaInfo chaInfo_2 = CharacterCfgCollection.Instance.GetCfgRow(heroId_2);
            HomePlayerModel fp2Model = new HomePlayerModel()
            {
                Loc = mHomeMapMgr.GetFYS2AreaId(),
                Name = chaInfo_2.Name,
                ChaInfo = chaInfo_2,
                League = league,
            };

            if (mDefPlayerView2 != null)
            {
                //只有英雄不变的情况下不刷新
                HomePlayerModel oldModel = mDefPlayerView2.GetPlayerModel();
                if (oldModel.ChaInfo.ChaId != fp2Model.ChaInfo.ChaId)
                {
                    GameObject.Destroy(mDefPlayerView2.gameObject);
                    mDefPlayerView2 = CreatePlayerView(fp2Model, false);
                }
            }
            else
            {
                mDefPlayerView2 = CreatePlayerView(fp2Model, false);
            }
        }
    }

    /// <summary>
    /// Loads the prefab from Resources on every call and places the view at its area's surface
    /// world position; model.Loc must be a key of GetHomeAreaDic or the indexer throws. The player
    /// view passes true and faces the next area, and defenders pass false and face the previous
    /// one.
    /// </summary>
    public HomePlayerView CreatePlayerView(HomePlayerModel model, bool isLookNext)
    {
        HomePlayerView playerView = null;
        string assetPath = "FBX_Chas/HomePlayerView";

        GameObject prefab = Resources.Load<GameObject>(assetPath);
        GameObject playerGo = GameObject.Instantiate<GameObject>(prefab);
        playerView = playerGo.GetComponent<HomePlayerView>();
        playerView.name = model.Name;
        playerView.transform.SetParent(gameObject.transform, false);

        var area = mHomeMapMgr.GetHomeAreaDic()[model.Loc];

        GameObject mainCamera = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().Get3DManager().GetMainCamera();



        playerView.Init(mHomeMapMgr, model, area.AreaSurfacePos2World(), mainCamera.transform);
        playerView.SetWeaponActive(false);
        if (isLookNext)
        {
            playerView.LookAtNextArea();
        }
        else
        {
            playerView.LookAtPreviousArea();
        }

        return playerView;
    }

    /// <summary>
    /// Forwards to the area view with true as the second argument and returns the new building's
    /// GameObject; cb is handed on to the area view.
    /// </summary>
    public GameObject CreateBuilding(int areaId, HomeBuildingModel buildingModel, Action cb)
    {
        var areaView = mAreaViewDic[areaId];
        var buildingView = areaView.CreateBuilding(buildingModel, true, cb);

        return buildingView.gameObject;
    }

    /// <summary>
    /// Forwards to the area view with false as the first argument.
    /// </summary>
    public void DestroyBuilding(int areaId, Action cb)
    {
        var areaView = mAreaViewDic[areaId];
        areaView.DestroyBuilding(false, cb);
    }

    public void UpgradeBuilding(int areaId, HomeBuildingModel buildingModel, Action cb)
    {
        var areaView = mAreaViewDic[areaId];
        areaView.UpgradeBuilding(buildingModel, cb);
    }

    /// <summary>
    /// Needs mAtkPlayerView, which exists only when Create was given a player model.
    /// </summary>
    public void CamreaAimsAtPlayer()
    {
        Home3DManager home3DManager = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().Get3DManager();
        home3DManager.CtrlMainCameraLocal(mAtkPlayerView.transform);
    }

    public void CamreaAimsAtArea(int areaId)
    {
        HomeAreaView targetAreaView = mAreaViewDic[areaId];
        Home3DManager home3DManager = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().Get3DManager();
        home3DManager.CtrlMainCameraLocal(targetAreaView.transform);
    }

    //回到实体地图状态
    public void CamreaAimsAtDefaultArea()
    {
        // Area id 1 is the default focus and must be present in mAreaViewDic.
        HomeAreaView targetAreaView = mAreaViewDic[1];
        Home3DManager home3DManager = AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().Get3DManager();
        home3DManager.CtrlMainCameraLocal(targetAreaView.transform);
    }

    /// <summary>
    /// Aims the camera at the area, builds the view for the building already in the area model, and
    /// its callback sends the camera back to area 1; an unknown area id does nothing.
    /// </summary>
    private void OnCreateBuilding(EventBaseData data)
    {
        var createBuildingEventData = data as HomeCreateBuildingEventData;
        int areaId = createBuildingEventData.AreaId;
        HomeAreaModel area = mHomeMapMgr.GetAreaModel(areaId);
        if (area != null)
        {
            HomeBuildingModel model = area.GetBuilding();
            CamreaAimsAtArea(areaId);
            CreateBuilding(createBuildingEventData.AreaId, model, () => { CamreaAimsAtDefaultArea(); });
        }
    }

    private void OnUpgradeBuilding(EventBaseData data)
    {
        var upgradeBuildingEventData = data as HomeUpgradeBuildingEventData;

        int areaId = upgradeBuildingEventData.AreaId;
        HomeAreaModel area = mHomeMapMgr.GetAreaModel(areaId);
        if (area != null)
        {
            HomeBuildingModel model = area.GetBuilding();
            CamreaAimsAtArea(areaId);
            UpgradeBuilding(upgradeBuildingEventData.AreaId, model, () => { CamreaAimsAtDefaultArea(); }); 
        }
        // Defender heroes depend on GetCZFLevel, so an upgrade of ID_城主府 refreshes them; this
        // check runs even when the area lookup failed.
        if (upgradeBuildingEventData.BuildingId == HomeBuildingModel.ID_城主府)
        {
            RefreshFWSPlayer();
        }
    }


    //切换区域后按规则展示
    public void DisplayByRule()
    {
        // Hides what stands on the area where mAtkPlayerView currently is and shows it on every
        // other area; needs mAtkPlayerView to exist.
        foreach (var pair in mHomeMapMgr.GetHomeAreaDic())
        {
            var areamodel = pair.Value;
            bool activeFlag = areamodel.Cfg.Id == mAtkPlayerView.GetCurAreaId() ? false : true;
            HomeBuildingModel buildingModel = areamodel.GetBuilding();
            if (buildingModel != null)
            {

                // System buildings other than the two defender posts are not touched, and an
                // ordinary building is toggled through its area view while each defender post
                // toggles its defender view instead.
                if (areamodel.Cfg.SystemBuildingId == 0)
                {//普通建筑
                    mAreaViewDic[areamodel.Cfg.Id].SetBuildingActive(activeFlag);
                }
                else if (buildingModel.Cfg.Id == HomeBuildingModel.ID_防卫所1号)
                {//防卫所1建筑
                    if (mDefPlayerView1 != null)
                    {
                        mDefPlayerView1.SetPlayerActive(activeFlag);
                    }
                }
                else if (buildingModel.Cfg.Id == HomeBuildingModel.ID_防卫所2号)
                {//防卫所2建筑
                    if (mDefPlayerView2 != null)
                    {
                        mDefPlayerView2.SetPlayerActive(activeFlag);
                    }
                }
            }
        }
    }
    private void OnAreaInteractStartEvent(EventBaseData data)
    {
        var areaInteractStartEventData = data as HomeAreaInteractStartEventData;
        // Only the CheckMapInfo reason moves the existing player views and all their children to
        // layer 20; other reasons leave layers unchanged.
        if (areaInteractStartEventData.Reason == EHomeAreaChooseReason.CheckMapInfo)
        {
            if (mDefPlayerView1 != null)
            {
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mDefPlayerView1.gameObject, 20);
            }
            if (mDefPlayerView2 != null)
            {
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mDefPlayerView2.gameObject, 20);
            }
            if (mAtkPlayerView != null)
            {
                Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mAtkPlayerView.gameObject, 20);
            }
        }
    }

    /// <summary>
    /// Restores the Default layer on every existing player view, whatever the reason for the
    /// finish.
    /// </summary>
    public void OnAreaInteractFinishEvent(EventBaseData data)
    {
        if (mDefPlayerView1 != null)
        {
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mDefPlayerView1.gameObject, LayerMask.NameToLayer("Default"));
        }
        if (mDefPlayerView2 != null)
        {
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mDefPlayerView2.gameObject, LayerMask.NameToLayer("Default"));
        }
        if (mAtkPlayerView != null)
        {
            Singleton<HelpSvc>.Instance.SetLayerWithAllChild(mAtkPlayerView.gameObject, LayerMask.NameToLayer("Default"));
        }

    }

}
