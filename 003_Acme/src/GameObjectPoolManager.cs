/*
 * Keeps a prefab table and, for each prefab name, a stack of inactive instances, for two kinds of
 * building view, so callers can reuse objects instead of instantiating new ones. Awake sets the
 * static Instance and fills the name-to-prefab tables from the inspector fields. New* pops a
 * pooled instance and reactivates it, or instantiates the registered prefab when that name has no
 * pooled instance. Store* pushes an instance back, deactivates it and parks it under this object's
 * transform. Callers should store an instance under the same name it was created with, so that
 * each stack only holds copies of one prefab.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Acme.Client.Svc;
using Acme.Client.FightModel;
using Acme.Client;
using Acme.Server.Common;

/// <summary>
/// 提前实例化所有游戏内的Prefab，避免游戏中使用Prefab实例化gameobject的时候产生卡顿
/// </summary>
class GameObjectPoolManager : MonoBehaviour
{
    ///--------------- 地块 -----------
    #region
    [SerializeField]
    private BuildingView _TrickCardBuildingPrefab;
    [SerializeField]
    private BuildingView _EquipBuildingPrefab;
    [SerializeField]
    private BuildingView _CampBuildingPrefab;
    [SerializeField]
    private BuildingView _HospitalBuildingPrefab;
    [SerializeField]
    private BuildingView _BankBuildingPrefab;
    [SerializeField]
    private BuildingView _RefugeBuildingPrefab;

	[SerializeField]
	private BuildingView _RoadBlockBuildingPrefab;
	[SerializeField]
	private BuildingView _AirBoxBuilding_TCardPrefab;
	[SerializeField]
	private BuildingView _AirBoxBuilding_FCardPrefab;
	[SerializeField]
	private BuildingView _AirBoxBuilding_GoldPrefab;
    #endregion

    #region
    [SerializeField]
    private FengShuiBuildingView _TongQueTaiCraftPrefab;
    [SerializeField]
    private FengShuiBuildingView _GangKouCraftPrefab;
    [SerializeField]
    private FengShuiBuildingView _JiShiCraftPrefab;
    [SerializeField]
    private FengShuiBuildingView _QiangDaoWoCraftPrefab;
    [SerializeField]
    private FengShuiBuildingView _JiTanCraftPrefab;

    #endregion

    /// <summary>
    /// Inactive instances keyed by the same prefab names as BuildingPrefabs. A name's stack is
    /// created lazily on its first StoreBuilding, so a name can have no entry until then.
    /// </summary>
    private Dictionary<string, Stack<BuildingView>> BuildingPool = new Dictionary<string, Stack<BuildingView>>();
    /// <summary>
    /// key: prefabName value:
    /// </summary>
    private Dictionary<string, BuildingView> BuildingPrefabs = new Dictionary<string, BuildingView>();
    
    /// <summary>
    /// Same layout as BuildingPool, but for the FengShui views; stacks are also created lazily, by
    /// StoreFsBuilding.
    /// </summary>
    private Dictionary<string, Stack<FengShuiBuildingView>> FsBuildingPool = new Dictionary<string, Stack<FengShuiBuildingView>>();
    /// <summary>
    /// key: prefabName value:
    /// </summary>
    private Dictionary<string, FengShuiBuildingView> FsBuildingPrefabs = new Dictionary<string, FengShuiBuildingView>();

    
    /// <summary>
    /// Assigned in Awake, so Instance reads as null until the first manager has woken.
    /// </summary>
    private static GameObjectPoolManager instance = null;
    //单例
    public static GameObjectPoolManager Instance
    {
        get
        {
            return instance;     
        }
    }

    //保证单例
    void Awake()
    {
        // A second manager destroys its own GameObject so Instance keeps pointing at the first.
        // Destroy is deferred to the end of the frame, so the Init call below still runs on this
        // object either way.
        if (instance != null && instance != this)
        {
            GameObject.Destroy(this.gameObject);
        }
        else
        {
            instance = this; // 只保留这个唯一的现存的instance
        }
        Init();
    }

    /// <summary>
    /// 各种Init
    /// </summary>
    private void Init()
    {
        InitBuildingPrefabs();
        InitFsBuildingPrefabs();
    }

    void OnDestroy()
    {
        ClearBuildingPool();
        ClearFsBuildingPool();
    }

    /// <summary>
    /// Dictionary.Add throws on a repeated key, so each name here must be unique. These strings are
    /// the only prefabName values NewBuilding can instantiate from.
    /// </summary>
    private void InitBuildingPrefabs()
    {
        //-- 刑法司
        BuildingPrefabs.Add("TrickCardBuilding", _TrickCardBuildingPrefab);
        //-- 武器局
        BuildingPrefabs.Add("EquipBuilding", _EquipBuildingPrefab);
        //-- 城管部
        BuildingPrefabs.Add("CampBuilding", _CampBuildingPrefab);
        //-- 医院
        BuildingPrefabs.Add("HospitalBuilding", _HospitalBuildingPrefab);
        //-- 国库处
        BuildingPrefabs.Add("BankBuilding", _BankBuildingPrefab);
        //-- 移民局
        BuildingPrefabs.Add("RefugeBuilding", _RefugeBuildingPrefab);
        //-- 路障
        BuildingPrefabs.Add("RoadBlockBuilding", _RoadBlockBuildingPrefab);
		//万能小黑箧
		BuildingPrefabs.Add( "AirBoxBuilding_TCard", _AirBoxBuilding_TCardPrefab );
		BuildingPrefabs.Add( "AirBoxBuilding_FCard", _AirBoxBuilding_FCardPrefab );
		BuildingPrefabs.Add( "AirBoxBuilding_Gold", _AirBoxBuilding_GoldPrefab );
    }
    

    /// <summary>
    /// Returns the most recently stored instance for prefabName if there is one, otherwise a new
    /// copy of the registered prefab. A name that was never registered and has no pooled instance
    /// throws KeyNotFoundException from the BuildingPrefabs lookup.
    /// </summary>
    public BuildingView NewBuilding(string prefabName)
    {
        if (BuildingPool.ContainsKey(prefabName))
        {
            Stack<BuildingView> cache = BuildingPool[prefabName];
            if (cache.Count > 0)
            {
                BuildingView building = cache.Pop();
                building.gameObject.SetActive(true);
                return building;
            }
        }

		return  UnityEngine.Object.Instantiate( BuildingPrefabs[prefabName] );
    }

    public void StoreBuilding(string prefabName, BuildingView buildingView)
    {
        if (!BuildingPool.ContainsKey(prefabName))
        {
            Stack<BuildingView> cache = new Stack<BuildingView>();
            BuildingPool.Add(prefabName, cache);
        }

        Stack<BuildingView> buildingCache = BuildingPool[prefabName];
        buildingCache.Push(buildingView);

		// ShowBuilding runs while the view is still active, before SetActive(false) hides the
		// whole object.
		buildingView.ShowBuilding();
        buildingView.gameObject.SetActive(false);
        // Passing false keeps the view's local transform values instead of its world pose.
        // Parenting under the manager moves the pooled object out of the map hierarchy until it is
        // reused.
        buildingView.transform.SetParent(this.transform, false);
    }

    /// <summary>
    /// Only empties the stacks and the dictionary. This method does not destroy the pooled
    /// GameObjects.
    /// </summary>
    private void ClearBuildingPool()
    {
        foreach (KeyValuePair<string, Stack<BuildingView>> kv in BuildingPool)
        {
            kv.Value.Clear();
        }
        BuildingPool.Clear();
    }

    /// <summary>
    /// Fight players are not pooled by this class; each call is delegated to HelpSvc.
    /// </summary>
    public FightPlayerView NewFightPlayer()
    {
        return Singleton<HelpSvc>.Instance.GetFightPlayerView(); 
    }



    private void InitFsBuildingPrefabs()
    {
        FsBuildingPrefabs.Add("TongQueTaiCraft", _TongQueTaiCraftPrefab);
        FsBuildingPrefabs.Add("GangKouCraft", _GangKouCraftPrefab);
        FsBuildingPrefabs.Add("JiShiCraft", _JiShiCraftPrefab);
        FsBuildingPrefabs.Add("QiangDaoWoCraft", _QiangDaoWoCraftPrefab);
        FsBuildingPrefabs.Add("JiTanCraft", _JiTanCraftPrefab);
    }

    /// <summary>
    /// Same reuse-or-instantiate logic as NewBuilding, using the FengShui tables. An unknown name
    /// with nothing pooled throws KeyNotFoundException.
    /// </summary>
    public FengShuiBuildingView NewFsBuilding(string prefabName)
    {
        if (FsBuildingPool.ContainsKey(prefabName))
        {
            Stack<FengShuiBuildingView> cache = FsBuildingPool[prefabName];
            if (cache.Count > 0)
            {
                FengShuiBuildingView building = cache.Pop();
                building.gameObject.SetActive(true);
                return building;
            }
        }

        //crt一个
        return UnityEngine.Object.Instantiate(FsBuildingPrefabs[prefabName]);
    }

    /// <summary>
    /// Like StoreBuilding, the view is pushed, deactivated and reparented under the manager, but no
    /// ShowBuilding call is made here.
    /// </summary>
    public void StoreFsBuilding(string prefabName, FengShuiBuildingView buildingView)
    {
        if (!FsBuildingPool.ContainsKey(prefabName))
        {
            Stack<FengShuiBuildingView> cache = new Stack<FengShuiBuildingView>();
            FsBuildingPool.Add(prefabName, cache);
        }

        Stack<FengShuiBuildingView> buildingCache = FsBuildingPool[prefabName];
        buildingCache.Push(buildingView);
        
        buildingView.gameObject.SetActive(false);
        buildingView.transform.SetParent(this.transform, false);
    }

    private void ClearFsBuildingPool()
    {
        foreach (KeyValuePair<string, Stack<FengShuiBuildingView>> kv in FsBuildingPool)
        {
            kv.Value.Clear();
        }
        FsBuildingPool.Clear();
    }
}
