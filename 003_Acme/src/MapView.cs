/*
 * Builds and drives the 3D board for one fight. SetData takes the map and player managers,
 * instantiates a view for every configured area and FengShui area and one per player, then applies
 * the visibility rules. Views are stored in dictionaries keyed by area id and seat id. Most
 * methods index these dictionaries directly and throw on an unknown id, while GetArea,
 * GetFengShuiArea and GetPlayer return null instead. Building and ownership changes are forwarded
 * to the area views and followed by height updates that also move the players standing on those
 * areas. The DisplayByRule family decides which of a building, an extension building or a player
 * is visible on a shared area, and is rerun from fight events subscribed in Register.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using Acme.Client.FightModel;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;

class MapView : RegisterBehaviour
{
    /// <summary>
    /// ClassName of the road block extension building. The display rules never toggle its
    /// visibility.
    /// </summary>
    private const string Clas_RoadBlock = "RoadBlockBuilding";

    /// <summary>
    /// Keyed by the area config Id and filled once in InitAllAreas.
    /// </summary>
    Dictionary<string, AreaView> AreaDic = new Dictionary<string, AreaView>();

    /// <summary>
    /// Keyed by seat id. CreatePlayer uses Add, so creating a second view for the same seat throws
    /// ArgumentException.
    /// </summary>
    Dictionary<int, FightPlayerView> FightPlayerDic = new Dictionary<int, FightPlayerView>();

    /// <summary>
    /// 奇门地块
    /// </summary>
    Dictionary<string, FengShuiAreaView> FSAreaDic = new Dictionary<string, FengShuiAreaView>();

    /// <summary>
    /// Keys are an area name followed by an index, for example "Rich2", as built in LoadAreaTexture
    /// and GetAreaTexture.
    /// </summary>
    Dictionary<string, Texture> AreaTextureDic = new Dictionary<string, Texture>();

    [SerializeField]
    private AreaView _CheapAreaPrefab;
    [SerializeField]
    private AreaView _NormalAreaPrefab;
    [SerializeField]
    private AreaView _RichAreaPrefab;
    [SerializeField]
    private FengShuiAreaView _FengShuiAreaPrefab;

    MapManager mMapMgr;
    FightPlayerManager mPlayerMgr;

    public FightPlayerView GetPlayer(int seatId)
    {
        if (FightPlayerDic.ContainsKey(seatId))
        {
            return FightPlayerDic[seatId];    
        }
        else
        {
            return null;
        }
    }

    #region 数据查找
    public FengShuiAreaView GetFengShuiArea(string id)
    {
        if (FSAreaDic.ContainsKey(id))
        {
            return FSAreaDic[id];
        }
        else
        {
            return null;
        }
    }

    public AreaView GetArea(string id)
    {
        if (AreaDic.ContainsKey(id))
        {
            return AreaDic[id];
        }
        else
        {
            return null;
        }
    }
    #endregion

    /// <summary>
    /// The start and finish handlers work as a pair: the first hides or highlights players and the
    /// second restores them.
    /// </summary>
    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.UpDataActivePlayer, OnUpDataActivePlayerEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractStart,OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.UpDataActivePlayer, OnUpDataActivePlayerEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractStart, OnAreaInteractStartEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.AreaInteractFinish, OnAreaInteractFinishEvent);
    }

    /// <summary>
    /// Textures are loaded at wake time, independently of SetData, so they are already loaded when
    /// area views are initialized later.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        LoadAreaTexture();
    }

    public override void OnDestroy()
    {
        UnLoadAreaTexture();
        base.OnDestroy();
    }

    /// <summary>
    /// Init fills the dictionaries with Add, so calling this a second time without DestroyMap
    /// throws on the first repeated id.
    /// </summary>
    public void SetData(MapManager mapMgr, FightPlayerManager playerMgr)
    {
        mMapMgr = mapMgr;
        mPlayerMgr = playerMgr;
        Init();
    }

    /// <summary>
    /// init
    /// </summary>
    private void Init()
    {
        // Areas and players must be created first, because ShowAllPlayer walks AreaDic and looks
        // up views in FightPlayerDic.
        InitAllAreas();
        InitAllFengShuiAreas();
        InitAllPlayers();
        ShowAllPlayer();
    }

    /// <summary>
    /// Only clears the lookup tables; the instantiated views are left in the scene.
    /// </summary>
    public void DestroyMap()
    {
        FightPlayerDic.Clear();
        FSAreaDic.Clear();
        AreaDic.Clear();
    }

    /// <summary>
    /// The prefab is chosen by the config's AreaName, which is compared against "Normal", "Rich"
    /// and "Cheap".
    /// </summary>
    private void InitAllAreas()
	{
        foreach (KeyValuePair<string, AreaModel> kv in mMapMgr.GetAreaMgr().AreaDic)
        {
			AreaModel model = kv.Value;
            AreaView areaBasePrefab = null;

			if( model.GetCfg().AreaName == "Normal" ){
				areaBasePrefab = _NormalAreaPrefab;
			}else if ( model.GetCfg().AreaName == "Rich" ) {
				areaBasePrefab = _RichAreaPrefab;
			}else if ( model.GetCfg().AreaName == "Cheap" ) {
				areaBasePrefab = _CheapAreaPrefab;
			}

            AreaView area = UnityEngine.Object.Instantiate(areaBasePrefab);


            area.name = "area:" + model.GetCfg().Id;
            area.transform.SetParent(this.gameObject.transform, false);
			// Config X and Z are doubled and Y is used as is. For example, X=3, Y=0.5, Z=-1 gives
			// a local position of (6, 0.5, -2).
			area.transform.localPosition = new Vector3( model.GetCfg().X*2 , model.GetCfg().Y , model.GetCfg().Z*2 ) ;
            area.Init(model);
            AreaDic.Add(model.GetCfg().Id, area);
        }
    }

    private void InitAllFengShuiAreas()
    {
        foreach (KeyValuePair<string, FengShuiAreaModel> kv in mMapMgr.GetFSAreaMgr().AreaDic)
        {
            FengShuiAreaModel model = kv.Value;

            FengShuiAreaView area = UnityEngine.Object.Instantiate(_FengShuiAreaPrefab);
            area.transform.SetParent(this.gameObject.transform, false);
            area.transform.localPosition = new Vector3(model.GetCfg().X * 2, model.GetCfg().Y, model.GetCfg().Z * 2);
            area.name = "fs area: " + model.GetCfg().Id;
            area.Init(model);
            FSAreaDic.Add(model.GetCfg().Id, area);
        }
    }

    public void InitAllPlayers()
    {
        foreach (KeyValuePair<int, FightPlayerModel> kv in mPlayerMgr.FightPlayerModelDic)
        {
            CreatePlayer(kv.Value);
        }
    }

    #region 风水地相关

    /// <summary>
    /// Throws KeyNotFoundException if areaId is not a FengShui area. cb is handed on to that area
    /// view.
    /// </summary>
    public GameObject CreateFengShuiBuilding(string areaId, FSBuildingModel buildingModel, Action cb)
    {
        GameObject buildingObj = FSAreaDic[areaId].CreateBuilding(buildingModel, cb);
        return buildingObj;
    }

    /// <summary>
    /// guid is not read here; the area view performs the wash-out and receives cb.
    /// </summary>
    public void WashOutFsArea(int guid, string areaId, Action cb)
    {
        FengShuiAreaView area = FSAreaDic[areaId];
        area.WashOutFsArea(cb);
    }
    #endregion

    /// <summary>
    /// Takes a view from GameObjectPoolManager and passes Init the model, the world surface
    /// position of the area at playerModel.Loc and the main camera's transform. It then hides the
    /// weapon, turns the view toward the next area and registers it by seat id.
    /// </summary>
    public void CreatePlayer(FightPlayerModel playerModel)
    {
        FightPlayerView fpPrefab = GameObjectPoolManager.Instance.NewFightPlayer();
        fpPrefab.Init(playerModel, mMapMgr.GetAreaMgr().GetArea(playerModel.Loc).AreaSurfacePos2World(), Fight3DWorldMgr.Instance.GetMainCamera().transform, Fight_RoomType.MapRoom);
        Singleton<ActivitySvc>.Instance.Dress_黑化魔王( Singleton<LobbySvc>.Instance.CurDeskModel, playerModel.Seater, fpPrefab.ChaFbx);
        fpPrefab.transform.SetParent(this.gameObject.transform, false);
        fpPrefab.name = playerModel.Seater.GetPlayerEntity().NickName;
        fpPrefab.SetWeaponActive(false);
        fpPrefab.LookAtNextArea();
        FightPlayerDic.Add(playerModel.Seater.SeatId, fpPrefab);
    }

    /// <summary>
    /// Only deactivates the view. It stays in FightPlayerDic, so GetPlayer and later display rules
    /// can still reach it.
    /// </summary>
    public void DestroyPlayer(int seatId)
    {
        if (FightPlayerDic.ContainsKey(seatId))
        {
            FightPlayerDic[seatId].SetPlayerActive(false);
        }
    }

    /// <summary>
    /// 宿命地块： 刑法司 城管部 医院
    /// </summary>
    public GameObject CreateBuilding(string areaId, BuildingModel buildingModel, Action cb)
    {
        AreaView areaView = AreaDic[areaId];
        BuildingView buildingView = areaView.CreateBuilding(false, buildingModel, cb);
        
        // The height is refreshed after the building is added, so players on this area move to the
        // new surface height.
        UpDataAreaHeight(areaId);
        return buildingView.gameObject;
    }

    public void DestroyBuilding(string areaId, Action cb)
    {
        AreaView areaView = AreaDic[areaId];
        areaView.DestroyBuilding(false,cb);
        UpDataAreaHeight(areaId);
    }

    /// <summary>
    /// 扩展型地块： 国库处，移民局，路障
    /// </summary>
    public GameObject CreateExtendBuilding(string areaId, BuildingModel buildingModel, Action cb)
    {
        // Unlike CreateBuilding, no height update follows an extension building.
        AreaView areaView = AreaDic[areaId];
        BuildingView buildingView = areaView.CreateExtendBuilding(false, buildingModel, cb);
        return buildingView.gameObject;
    }
    /// <summary>
    /// 删除扩展型地块
    /// </summary>
    public void DestroyExtendBuilding(string areaId,Action cb)
    {
        AreaView areaView = AreaDic[areaId];
        areaView.DestroyExtendBuilding(true, cb);
    }

    /// <summary>
    /// 根据groupId，从最远地块到近地块删除
    /// </summary>
    public void DestroyBuildingByGroupId(int groupId, Action cb)
    {
        // Throws KeyNotFoundException for an unknown groupId.
        var areaGroup = mMapMgr.MapCfg.AreaGroupIdDic[groupId];

        //是否是最后一个地块了
        int remainBuildingCount = 0;
        
        // The first pass counts the areas in the group that have a building, so the second pass
        // can tell which burn is the last one. For example, with buildings on the first and third
        // of three areas the count is 2: the first burns with no callback (2 to 1) and the third
        // gets the callback (1 to 0).
        foreach (var areaId in areaGroup.AreaIdList)
        {
            var areaView = AreaDic[areaId];

            var building = areaView.GetBuilding();
            if (building != null)
            {
                remainBuildingCount++;
            }
        }

        // Every area in the group has its players hidden and its buildings shown, and its height
        // updated, whether or not it has a building.
        foreach (var areaId in areaGroup.AreaIdList)
        {
            var areaView = AreaDic[areaId];

            //需要先将玩家隐藏起来
            HidePlayerShowBuilding(areaId);

            //需要变成火海
            var building = areaView.GetBuilding();
            if (building != null)
            {
                remainBuildingCount--;
                // If no area in the group has a building, this branch is never reached and cb is
                // not called.
                if (remainBuildingCount == 0)
                {
                    //最后一个销毁的时候需要执行回调函数
                    areaView.BurnBuilding(() =>
                    {
                        // After the last burn finishes, cb runs first and then the full display
                        // rules are reapplied to every area of the group, bringing back the
                        // players hidden earlier.
                        cb();

                        foreach (var areaId2 in areaGroup.AreaIdList)
                        {
                            DisplayByRule(areaId2);
                        }
                    });
                }
                else
                {
                    //非最后一个销毁的地块
                    areaView.BurnBuilding(null);
                }
            }

            UpDataAreaHeight(areaId);
        }
    }

    /// <summary>
    /// The area's owner becomes guid. Then every area in the same group, not only the gained one,
    /// has its height refreshed together with the players standing on it.
    /// </summary>
    public AreaView GainArea(int guid, string gainAreaId ,Action callback)
    {
        //点控制->归属
        AreaDic[gainAreaId].SetOwnerSeatId(guid,callback);

        //地块组的脚踩点
        int areagroupId = mMapMgr.MapCfg.AreaId2AreaGroupDic[gainAreaId];
        var areaGroup = mMapMgr.MapCfg.AreaGroupIdDic[areagroupId];
        List<string> areIdList = areaGroup.AreaIdList;

        foreach (var areaId in areIdList)
        {
            UpDataAreaHeight(areaId);
        }
        return AreaDic[gainAreaId];
	}

    /// <summary>
    /// Owner seat 0 is passed to mark the area as unowned. Any main building is destroyed before
    /// the group's heights are refreshed; guid is not read.
    /// </summary>
    public AreaView SellArea(int guid, string sellAreaId, Action callback)
    {
        //变为野地
        AreaView areaView = AreaDic[sellAreaId];
        areaView.SetOwnerSeatId(0,callback);

        //清除地块
        if (areaView.GetBuilding() != null)
        {
            areaView.DestroyBuilding(true, null);
        }
        
        //地块组的脚踩点变小
        int areagroupId = mMapMgr.MapCfg.AreaId2AreaGroupDic[sellAreaId];
        var areaGroup = mMapMgr.MapCfg.AreaGroupIdDic[areagroupId];
        List<string> areIdList = areaGroup.AreaIdList;

        foreach (var areaId in areIdList)
        {
            UpDataAreaHeight(areaId);
        }
        return AreaDic[sellAreaId];
    }

	/// <summary>
	/// Updates the area's own height first, then moves each player whose CurAreaId equals areaId to
	/// the area's new surface position.
	/// </summary>
	public void UpDataAreaHeight(string areaId)
    {
        AreaDic[areaId].UpDataHeight();
        
        //更新所有的玩家的位置
		List<FightPlayerView> fpList = GetPlayerByAreaId(areaId);
        foreach (var playerView in fpList)
        {
            playerView.UpDataHeight(AreaDic[areaId].GetAreaSurfacePos());
        }
    }

    #region 美术表现

	/// <summary>
	/// For every area, players are hidden and buildings are shown as if nobody stood there.
	/// </summary>
	public void HideAllPlayer ()
	{
		foreach (var kv in AreaDic) {
			HidePlayerByArea (kv.Key);
			DisplayBuildingWithoutPlayerByRule (kv.Key);     
		}
	}

	/// <summary>
	/// Runs the full display rules on every area, updating both buildings and players.
	/// </summary>
	public void ShowAllPlayer ()
	{
		foreach (var kv in AreaDic) {
			DisplayByRule (kv.Key);
		}
	}

	/// <summary>
	/// Players are matched by their CurAreaId, so this works even if the id is not a key in
	/// AreaDic.
	/// </summary>
	public void HidePlayerByArea (string areaId)
	{
		foreach (var kv in FightPlayerDic) {
			if (string.Compare (kv.Value.GetComponent<FightPlayerView>().CurAreaId, areaId) == 0) {
				kv.Value.SetPlayerActive (false);
			}
		}
	}

	/// <summary>
	/// Applies the layer recursively to each player's whole hierarchy. The interaction handlers
	/// switch players between LightObject and Default with it.
	/// </summary>
	public void AllPlayerSetLayer (ELayer Eindex)
	{
		foreach (var kv in FightPlayerDic) {
			Singleton<HelpSvc>.Instance.SetLayerWithAllChild (kv.Value.gameObject, (int)Eindex);
		}
	}

    /// <summary>
    /// 根据地块，获取当前地块上面的玩家
    /// </summary>
    public List<FightPlayerView> GetPlayerByAreaId(string areaId)
    {
        List<FightPlayerView> playerViewList = new List<FightPlayerView>();
        foreach (var kv in FightPlayerDic)
        {
            if (string.Compare(kv.Value.CurAreaId, areaId) == 0)
            {
                playerViewList.Add(kv.Value);    
            }
        }
        return playerViewList;
    }

    /// <summary>
    /// Shows only the given seat among the players on its area, and only if that player is not
    /// broken. Every other player on the area is hidden, and so is this player when IsBroken is
    /// set.
    /// </summary>
    public void ForceShowPlayer(int seatId)
    {
        FightPlayerView curPlayerView = GetPlayer(seatId);

        if (curPlayerView != null)
        {
            string areaId = curPlayerView.CurAreaId;
            var playerList = GetPlayerByAreaId(areaId);

            foreach (var kv in playerList)
            {
                FightPlayerModel player = kv.GetFightPlayerModel();
                if (player.SeatId == seatId && !player.IsBroken)
                {
                    kv.SetPlayerActive(true);
                }
                else
                {
                    kv.SetPlayerActive(false);
                }
            }
        }
    }

    public void HidePlayerShowBuilding(string areaId)
    {
        DisplayBuildingWithoutPlayerByRule(areaId);
        HidePlayerByArea(areaId);
    }

    /// <summary>
    /// Hides the main building and any extension other than a road block, whether or not players
    /// are on the area.
    /// </summary>
    public void HideBuildingOrExtendBuilding(string areaId)
    {

            List<FightPlayerModel> playerModelList = mPlayerMgr.GetPlayerByAreaIdCanShow(areaId);
            AreaModel areaModel = mMapMgr.GetAreaMgr().GetArea(areaId);
            AreaView areaView = AreaDic[areaId];
            BuildingModel bm = areaModel.GetBuildingModel();
            BuildingModel ebm = areaModel.GetExtendBuildingModel();

            if (bm != null)
            {
                areaView.SetBuildingActive(false);
            }
            if (ebm != null && ebm.BuildingCfg.ClassName != Clas_RoadBlock )
            {
                areaView.SetExtendBuildingActive(false);
            }
        
    }

    /// <summary>
    /// Logs a warning and returns if the seat has no view. Otherwise it first makes this player the
    /// only visible one on its area, then moves the camera to it.
    /// </summary>
    public void CamreaAimsAtPlayer(int seatId)
    {
        FightPlayerView pv = GetPlayer(seatId);
        if (pv == null)
        {
            Debug.LogWarningFormat("MapView.CamreaAimsAtPlayer:player seatId:{0} obj ptr is null", seatId);
            return;
        }

        //强制显示该玩家
        ForceShowPlayer(seatId);

        Fight3DWorldMgr.Instance.CtrlMainCameraLocal(pv.gameObject.transform);
    }

    public void CamreaAimsAtArea(string areaId)
    {
        AreaView av = GetArea(areaId);
        if (av == null)
        {
            Debug.LogWarningFormat("MapView.CamreaAimsAtArea:areaId:{0} obj ptr is null", areaId);
            return;
        }
        Fight3DWorldMgr.Instance.CtrlMainCameraLocal(av.transform);
    }

    public void CamreaAimsAtFengShuiArea(string areaId)
    {
        FengShuiAreaView fsav = GetFengShuiArea(areaId);
        if (fsav == null)
        {
            Debug.LogWarningFormat("MapView.CamreaAimsAtFengShuiArea:areaId:{0} obj ptr is null", areaId);
            return;
        }
        Fight3DWorldMgr.Instance.CtrlMainCameraLocal(fsav.transform);
    }

    #endregion

    #region Event Callback
    /// <summary>
    /// Undoes OnAreaInteractStartEvent. The two single-area reasons only moved players to the
    /// highlight layer, so they are moved back. Any other reason had hidden the players, so the
    /// full display rules are reapplied.
    /// </summary>
    private void OnAreaInteractFinishEvent(EventBaseData data)
    {
        AreaInteractFinishEventData evData = data as AreaInteractFinishEventData;
        if (evData.Reason == EAreaChooseReason.One_Any_Area || evData.Reason == EAreaChooseReason.One_Any_Tradable)
        {
            AllPlayerSetLayer(ELayer.Default);
        }
        else
        {
            ShowAllPlayer();
        }
    }

    private void OnAreaInteractStartEvent(EventBaseData data)
    {
        AreaInteractStartEventData evData = data as AreaInteractStartEventData;
        // For the two single-area choice reasons, players stay visible and are moved to the
        // LightObject layer. For any other reason, all players are hidden and the buildings are
        // shown.
        if (evData.Reason == EAreaChooseReason.One_Any_Area || evData.Reason == EAreaChooseReason.One_Any_Tradable)
        {
            AllPlayerSetLayer(ELayer.LightObject);
        }
        else
        {
            HideAllPlayer();
        }
    }

    private void OnUpDataActivePlayerEvent(EventBaseData data)
    {
        // A new active player can change which player DisplayPlayerByRule picks on a shared area,
        // so the rules are rerun for all areas.
        ShowAllPlayer();
        AllPlayerExitHeadAnimation();
    }
    #endregion

    #region 加载地块贴图
    /// <summary>
    /// Tries indices 0 to 4 for each of the three names, 15 paths in all. Textures that fail to
    /// load are skipped, so the dictionary only holds the ones found.
    /// </summary>
    private void LoadAreaTexture()
    {
        string[] nameList = {"Cheap","Normal","Rich"};
        for (int i = 0; i <= 4; i++)
        {
            for (int j = 0; j < nameList.Length; j++)
            {
                string path = string.Format("Fbx/Area/Textures/{0}Up_{1}", nameList[j], i);
                Texture t = Resources.Load(path,typeof(Texture)) as Texture;
                if (t != null)
                {
                    string name = string.Format("{0}{1}", nameList[j], i);
                    AreaTextureDic.Add(name, t);
                    Debug.Log("LoadAreaTexture:" + name);
                }
            }
        }
    }

    private void UnLoadAreaTexture()
    {
        AreaTextureDic.Clear();
    }

    /// <summary>
    /// The key is the name followed by seatId; for example, ("Cheap", 3) gives "Cheap3". A
    /// combination that was not loaded throws KeyNotFoundException.
    /// </summary>
    public Texture GetAreaTexture(string name,int seatId)
    {
        string key = string.Format("{0}{1}", name, seatId);
        return AreaTextureDic[key];
    }
    #endregion

    /// <summary>
    /// 隐藏所有玩家头盔
    /// </summary>
    public void AllPlayerExitHeadAnimation()
    {
        foreach (var kv in FightPlayerDic)
        {
            kv.Value.ExitHeadAnimation();
        }
    }

    #region 玩家显隐规则
    /// <summary>
    /// 地块显示隐藏的规则
    /// </summary>
    public void DisplayByRule(string areaId)
    {
        //建筑物的规则, 涉及到地块上面玩家的显隐规则
        DisplayBuildingByRule(areaId);

        //玩家显隐的规则
        DisplayPlayerByRule(areaId);
    }

    /// <summary>
    /// Visibility depends on which of the area model's two building slots are filled and on the
    /// players returned by GetPlayerByAreaIdCanShow. A building is generally shown only while no
    /// such player is there. A road block extension is never toggled, and an untradable area with
    /// only a main building is left unchanged.
    /// </summary>
    public void DisplayBuildingByRule(string areaId)
    {
        List<FightPlayerModel> playerModelList = mPlayerMgr.GetPlayerByAreaIdCanShow(areaId);
        AreaModel areaModel = mMapMgr.GetAreaMgr().GetArea(areaId);
        AreaView areaView = AreaDic[areaId];
        BuildingModel bm = areaModel.GetBuildingModel();
        BuildingModel ebm = areaModel.GetExtendBuildingModel();

        // Branches on which slots are filled; when neither is filled, nothing changes.
        if (bm != null && ebm == null)
        {
            //只有建筑物
            if (!areaModel.IsUnTradable) //可交易地块
            {
                areaView.SetBuildingActive(playerModelList.Count == 0);
            }
            else
            {
                //不可交易地块
                //何时显示？ 住院需求，2秒前提示消息提示， 2秒后瞬移， 2秒后显示
            }
        }
        else if (bm == null && ebm != null)
        {
            //只有拓展的建筑物
            //路障是永远不会消除的建筑, 需要判断是否是路障
            if (ebm.BuildingCfg.ClassName == Clas_RoadBlock)
            {
                //此时是路障的需求那么总是显示相关信息
                //那么此时地块就不应该有active设置了
            }
            else
            {
                areaView.SetExtendBuildingActive(playerModelList.Count == 0);
            }
            
        }
        else if (bm != null && ebm != null)
        {
            //都有吗? 可交易地块和不可交易地块都有建筑物
            if (ebm.BuildingCfg.ClassName == Clas_RoadBlock)
            {
                //引导性建筑物就两个： 车站和路障，引导型建筑物是跌倒用的
                areaView.SetBuildingActive(playerModelList.Count == 0);
            }
            else if (!areaModel.IsUnTradable)
            {
                //如果此时有角色，则不应该显示出建筑物
                //如果没有玩家，则建筑物应该显示
                if (playerModelList.Count != 0)
                {
                    // On a tradable area with both slots filled, the main building is hidden in
                    // both cases. Only the extension depends on players: with one player present
                    // both are hidden, and with none only the extension shows.
                    areaView.SetBuildingActive(false);
                    areaView.SetExtendBuildingActive(false);
                }
                else
                {
                    areaView.SetBuildingActive(false);
                    areaView.SetExtendBuildingActive(true);
                }
            }
            else
            {
                //当有角色状态的时候我们应该显示角色
                //没有角色状态我们应该显示
                areaView.SetExtendBuildingActive(playerModelList.Count == 0);
            }
        }
    }

    /// <summary>
    /// Shows at most one player per area. A lone player is shown. With several, the current turn's
    /// player is shown if present, otherwise the highest seat id. For example, seats 1 and 4 with
    /// seat 1 on turn shows seat 1, and seats 2 and 3 while seat 1 is on turn shows seat 3. Views
    /// of players not in the list are left unchanged.
    /// </summary>
    public void DisplayPlayerByRule(string areaId)
    {
        //当前地块上面的玩家
        List<FightPlayerModel> playerModelList = mPlayerMgr.GetPlayerByAreaIdCanShow(areaId);
        AreaModel areaModel = mMapMgr.GetAreaMgr().GetArea(areaId);
        AreaView areaView = AreaDic[areaId];


        if (playerModelList.Count == 1)
        {
            FightPlayerModel player = playerModelList[0];
            FightPlayerView playerView = GetPlayer(player.SeatId);
            // GetPlayer returns null for a seat without a view, so every listed player needs a
            // view made by CreatePlayer.
            playerView.SetPlayerActive(true);
        }
        else if (playerModelList.Count > 1)
        {
            //如果包含当前回合的玩家那么显示它否则是4大仙所以id最大的活着那么就显示它
            bool containCurPlayer = false;
            // Starts at 0, so with positive seat ids the loop ends holding the largest seat id in
            // the list.
            int maxSeatId = 0;
            //找到是否含有当前玩家
            foreach (FightPlayerModel fpm in playerModelList)
            {
                if (Singleton<FightSvc>.Instance.CurTurnPlayerSeatId == fpm.SeatId)
                {
                    containCurPlayer = true;
                }
                if (fpm.SeatId > maxSeatId)
                {
                    maxSeatId = fpm.SeatId;
                }
            }
            /*
             * 包含：则显示，不包含则显示4大仙中最上面的那个die了的仙，如果4大仙都活着那么就显示id最大的仙的
             */
            foreach (FightPlayerModel fpm in playerModelList)
            {
                if (containCurPlayer)
                {
                    FightPlayerView playerView = GetPlayer(fpm.SeatId);
                    playerView.SetPlayerActive(Singleton<FightSvc>.Instance.CurTurnPlayerSeatId == fpm.SeatId);
                }
                else
                {
                    FightPlayerView playerView = GetPlayer(fpm.SeatId);
                    playerView.SetPlayerActive(maxSeatId == fpm.SeatId);
                }
            }
        }
    }

    /// <summary>
    /// Produces the same result as DisplayBuildingByRule would with no visible player on the area,
    /// but it reads no player data. HideAllPlayer and HidePlayerShowBuilding use it to show
    /// buildings after hiding the players.
    /// </summary>
    public void DisplayBuildingWithoutPlayerByRule(string areaId)
    {
        AreaModel areaModel = mMapMgr.GetAreaMgr().GetArea(areaId);
        AreaView areaView = AreaDic[areaId];
        BuildingModel bm = areaModel.GetBuildingModel();
        BuildingModel ebm = areaModel.GetExtendBuildingModel();

        if (bm != null && ebm == null)
        {
            //只有建筑物
            if (!areaModel.IsUnTradable) //可交易地块
            {
                areaView.SetBuildingActive(true);
            }
            else
            {
                //不可交易地块
                //何时显示？ 住院需求，2秒前提示消息提示， 2秒后瞬移， 2秒后显示
            }
        }
        else if (bm == null && ebm != null)
        {
            //只有拓展的建筑物
            //路障是永远不会消除的建筑, 需要判断是否是路障
            if (ebm.BuildingCfg.ClassName == Clas_RoadBlock)
            {
            }
            else
            {
                areaView.SetExtendBuildingActive(true);
            }

        }
        else if (bm != null && ebm != null)
        {
            //都有吗? 可交易地块和不可交易地块都有建筑物
            if (ebm.BuildingCfg.ClassName == Clas_RoadBlock)
            {
                //引导性建筑物就两个： 车站和路障，引导型建筑物是跌倒用的
                areaView.SetBuildingActive(true);
            }
            else if (!areaModel.IsUnTradable)
            {
                //如果没有玩家，则建筑物应该显示
                areaView.SetBuildingActive(false);
                areaView.SetExtendBuildingActive(true);
            }
            else
            {
                areaView.SetExtendBuildingActive(true);
            }
        }
    }
    #endregion
}
