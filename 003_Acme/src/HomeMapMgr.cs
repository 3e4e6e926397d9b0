/*
 * Owns the runtime home map. The constructor loads the map JSON from Resources, parses it into
 * HomeMapCfg and wraps every area in a HomeAreaModel, placing a level-1 building on areas that
 * name a system building. Later calls place or upgrade buildings by area id, and the queries scan
 * every area's building. Build limits and unlocks come from the BuildingCntMap object in the level
 * configs of building ID_城主府, looked up under keys made of "Id_" plus the building id.
 */
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Protoes;
using UnityEngine;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

public class HomeMapMgr
{
    private HomeMapCfg mMapCfg;
    private Dictionary<int, HomeAreaModel> mHomeAreaDic = new Dictionary<int, HomeAreaModel>();
    /// <summary>
    /// Highest ID_城主府 level scanned by the limit lookups. GetBuildingMaxCnt and IsCanCreateBuilding
    /// read their caps at this level.
    /// </summary>
    public static int CZF_MAX_LEVEL = 30;

    public HomeMapMgr()
    {
        TextAsset mapTextAsset = Resources.Load<TextAsset>("HomeMap/home_map");
        // If the asset is missing, Resources.Load returns null and reading its text throws, so
        // construction cannot finish.
        JObject mapJson = JsonConvert.DeserializeObject<JObject>(mapTextAsset.text);
        mMapCfg = new HomeMapCfg();
        mMapCfg.Deserialize(mapJson);
        foreach(var areaCfgInfo in mMapCfg.AreaCfgDic)
        {
            HomeAreaCfg areaCfg = areaCfgInfo.Value;
            HomeBuildingModel homeBuilding = null;
            if (areaCfg.SystemBuildingId != 0)
            {
                HometownBuildingInfo buildingCfg = Singleton<HometownBuildingCfgCollection>.Instance.GetCfgRow(areaCfg.SystemBuildingId);
                // Preset buildings start at level 1 with last-collect ticks 0. Other areas keep a
                // null building until CreateBuilding is called.
                homeBuilding = new HomeBuildingModel(buildingCfg);
            }
            
            HomeAreaModel homeArea = new HomeAreaModel(areaCfg, homeBuilding);
            mHomeAreaDic.Add(areaCfgInfo.Key, homeArea);
        }
    }

    public Dictionary<int, HomeAreaModel> GetHomeAreaDic() {
        return mHomeAreaDic;
    }

    public HomeMapCfg MapCfg
    {
        get { return mMapCfg; }
    }

    private E_League mLeague;

    public E_League League
    {
        get { return mLeague; }
        set { mLeague = value; }
    }

    public void ParseProtobuf()
    {
    }

    public HomeAreaModel GetAreaModel(int areaId)
    {
        // Unknown ids throw KeyNotFoundException here, whereas CreateBuilding and UpgradeBuilding
        // silently ignore them.
        return mHomeAreaDic[areaId];
    }

    public void CreateBuilding(int areaId, int buildingId)
    {
        if (!mHomeAreaDic.ContainsKey(areaId))
        {
            return;
        }
        HomeAreaModel area = mHomeAreaDic[areaId];
        // Any existing building on the area is replaced, not upgraded.
        area.SetBuilding(buildingId);
    }

    public void UpgradeBuilding(int areaId)
    {
        if (!mHomeAreaDic.ContainsKey(areaId))
        {
            return;
        }
        HomeAreaModel area = mHomeAreaDic[areaId];
        area.UpgradeBuilding();
    }

    public int StepCnt2AreaId(int curAreaId,int stepCnt)
    {
        int areaId = curAreaId;
        // Follows NextId stepCnt times, and zero or negative steps return curAreaId. If area 5
        // links to 6 and 6 to 7, StepCnt2AreaId(5, 2) returns 7. Every visited id must exist,
        // because GetAreaModel throws otherwise.
        for (int i = 0; i < stepCnt; i++) {
            HomeAreaModel areaModel = GetAreaModel(areaId);
            int nextAreaId = areaModel.Cfg.NextId;
            areaId = nextAreaId;
        }
        return areaId;
    }

    public int TotalStepCnt2AreaId(int stepCnt) {
        // Counts steps from area id 0.
        return StepCnt2AreaId(0, stepCnt);
    }

    public bool IsHaveCZF()
    {
        bool isHave = false;
        foreach (var item in mHomeAreaDic)
        {
            HomeBuildingModel buildingModel = item.Value.GetBuilding();
            if (buildingModel != null)
            {
                if (buildingModel.Cfg.Id == HomeBuildingModel.ID_城主府)
                {
                    isHave = true;
                    break;
                }
            }
        }
        return isHave;
    }

    public bool IsHaveZBC()
    {
        bool isHave = false;
        foreach (var item in mHomeAreaDic)
        {
            HomeBuildingModel buildingModel = item.Value.GetBuilding();
            if (buildingModel != null)
            {
                if (buildingModel.Cfg.Id == HomeBuildingModel.ID_铸币厂)
                {
                    isHave = true;
                    break;
                }
            }
        }
        return isHave;
    }


    public HomeBuildingModel GetCZF()
    {
        HomeBuildingModel czfBuilding = null;
        // Returns the first match; the create rules allow only one ID_城主府 building.
        foreach (var item in mHomeAreaDic)
        {
            HomeBuildingModel buildingModel = item.Value.GetBuilding();
            if (buildingModel != null)
            {
                if (buildingModel.Cfg.Id == HomeBuildingModel.ID_城主府)
                {
                    czfBuilding = buildingModel;
                    break;
                }
            }
        }
        return czfBuilding;
    }

    public int GetCZFLevel()
    {
        // Returns 0 when there is no ID_城主府 building.
        int lv = 0;
        HomeBuildingModel czfBuilding = GetCZF();
        if (czfBuilding != null)
        {
            lv = czfBuilding.Level;
        }
        return lv;
    }


    /// <summary>
    /// Finds the lowest ID_城主府 level from 1 to CZF_MAX_LEVEL at which this building's cap equals
    /// the current count plus one, which is the level that allows one more copy. Owning one
    /// building 12 while levels 1–4 map Id_12 to 1 and level 5 maps it to 2 returns 5. Levels
    /// lacking BuildingCntMap or the key are skipped, and a cap that jumps past count plus one
    /// never matches. A result of 0 means no match, or that buildingId is ID_城主府.
    /// </summary>
    public int GetBuildingCanCreateCZFLevel(int buildingId)
    {
        int czfLv = 0;
        if (buildingId == HomeBuildingModel.ID_城主府)
        {
            return czfLv;
        }
        int haveBuildingCnt = 0;
        foreach (var item in mHomeAreaDic)
        {
            HomeBuildingModel buildingModel = item.Value.GetBuilding();
            if (buildingModel != null)
            {
                if (buildingModel.Cfg.Id == buildingId)
                {
                    haveBuildingCnt++;
                }
            }
        }
        string buildingStr = "Id_" + buildingId;
        for (int i = 1; i <= CZF_MAX_LEVEL; i++)
        {
            HometownBuildingLvInfo lvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(HomeBuildingModel.ID_城主府, i);
            JToken tempToken;
            if (lvInfo.Para.TryGetValue("BuildingCntMap", out tempToken))
            {
                JObject buildingCntMap = lvInfo.Para["BuildingCntMap"].Value<JObject>();
                if (buildingCntMap.TryGetValue(buildingStr, out tempToken))
                {
                    int maxCnt = buildingCntMap[buildingStr].Value<int>();
                    if (maxCnt == haveBuildingCnt + 1)
                    {
                        //可以建
                        czfLv = i;
                        break;
                    }
                }
            }
        }
        return czfLv;
    }

    public int GetBuildingCnt(int buildingId)
    {
        int haveBuildingCnt = 0;
        foreach (var item in mHomeAreaDic)
        {
            HomeBuildingModel buildingModel = item.Value.GetBuilding();
            if (buildingModel != null)
            {
                if (buildingModel.Cfg.Id == buildingId)
                {
                    haveBuildingCnt++;
                }
            }
        }
        return haveBuildingCnt;
    }

    /// <summary>
    /// Reads the cap at the highest ID_城主府 level, not the current one. ID_城主府 itself is capped at
    /// 1, and ids absent from the map get 0.
    /// </summary>
    public int GetBuildingMaxCnt(int buildingId)
    {
        int maxBuildingCnt = 0;
        if(buildingId == HomeBuildingModel.ID_城主府) {
            return 1;
        }
        string buildingStr = "Id_" + buildingId;
        HometownBuildingLvInfo lvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(HomeBuildingModel.ID_城主府, CZF_MAX_LEVEL);
        JToken tempToken;
        if (lvInfo.Para.TryGetValue("BuildingCntMap", out tempToken)){
            JObject buildingCntMap = lvInfo.Para["BuildingCntMap"].Value<JObject>();
            if (buildingCntMap.TryGetValue(buildingStr, out tempToken))
            {
                maxBuildingCnt = buildingCntMap[buildingStr].Value<int>();
            }
        }

        return maxBuildingCnt;
    }

    /// <summary>
    /// ID_城主府 can be built only when none exists. Other ids compare the current count with the cap
    /// at CZF_MAX_LEVEL, so the current ID_城主府 level is not considered: a cap of 3 with 2 built
    /// allows one more. An id missing from the map is never allowed.
    /// </summary>
    public bool IsCanCreateBuilding(int buildingId)
    {
        bool isCanCreate = false;

        if (buildingId == HomeBuildingModel.ID_城主府)
        {
            if (!IsHaveCZF())
            {
                isCanCreate = true;
            }
            return isCanCreate;
        }

        int haveBuildingCnt = 0;
        foreach (var item in mHomeAreaDic)
        {
            HomeBuildingModel buildingModel = item.Value.GetBuilding();
            if (buildingModel != null)
            {
                if (buildingModel.Cfg.Id == buildingId)
                {
                    haveBuildingCnt++;
                }
            }
        }
        string buildingStr = "Id_" + buildingId;
        HometownBuildingLvInfo lvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(HomeBuildingModel.ID_城主府, CZF_MAX_LEVEL);
        JToken tempToken;
        if (lvInfo.Para.TryGetValue("BuildingCntMap", out tempToken))
        {
            JObject buildingCntMap = lvInfo.Para["BuildingCntMap"].Value<JObject>();
            if (buildingCntMap.TryGetValue(buildingStr, out tempToken))
            {
                int maxCnt = buildingCntMap[buildingStr].Value<int>();
                if (maxCnt > haveBuildingCnt)
                {
                    isCanCreate = true;
                }
            }
        }
        return isCanCreate;
    }


    public int GetFYS1AreaId()
    {
        int areaId = 0;
        foreach (var item in mHomeAreaDic)
        {
            HomeAreaModel areaModel = item.Value;
            HomeBuildingModel buildingModel = areaModel.GetBuilding();
            if (buildingModel != null)
            {
                if (buildingModel.Cfg.Id == HomeBuildingModel.ID_防卫所1号)
                {
                    // The loop does not stop here, so with several matches the last one in
                    // dictionary order wins; 0 means none was found.
                    areaId = areaModel.Cfg.Id;
                }
            }
        }
        return areaId;
    }

    public int GetFYS2AreaId()
    {
        int areaId = 0;
        foreach (var item in mHomeAreaDic)
        {
            HomeAreaModel areaModel = item.Value;
            HomeBuildingModel buildingModel = areaModel.GetBuilding();
            if (buildingModel != null)
            {
                if (buildingModel.Cfg.Id == HomeBuildingModel.ID_防卫所2号)
                {
                    // Same rule as GetFYS1AreaId, for ID_防卫所2号.
                    areaId = areaModel.Cfg.Id;
                }
            }
        }
        return areaId;
    }

    public bool IsFullCollect(DateTime nowTime)
    {
        bool isFullStorageCnt = false;
        foreach (var item in mHomeAreaDic)
        {
            HomeAreaModel areaModel = item.Value;
            // True as soon as any area's building has reached its storage cap; areas without
            // buildings count as not full.
            if (areaModel.IsFullCollect(nowTime))
            {
                isFullStorageCnt = true;
                break;
            }
        }
        return isFullStorageCnt;
    }

    /// <summary>
    /// ID_城主府 is always open. Any other id needs an existing ID_城主府 building whose current level's
    /// BuildingCntMap contains the id's key. The value is not read, so a cap of 0 still counts as
    /// open.
    /// </summary>
    public bool IsBuildingOpen(int buildingId)
    {
        bool isOpen = false;
        if (buildingId == HomeBuildingModel.ID_城主府)
        {
            return true;
        }
        HomeBuildingModel czfBuilding = GetCZF();
        if (czfBuilding != null)
        {
            string buildingStr = "Id_" + buildingId;
            HometownBuildingLvInfo lvInfo = Singleton<HometownBuildingLvCfgCollection>.Instance.GetLvInfo(HomeBuildingModel.ID_城主府, czfBuilding.Level);
            JToken tempToken;
            if (lvInfo.Para.TryGetValue("BuildingCntMap", out tempToken))
            {
                JObject buildingCntMap = lvInfo.Para["BuildingCntMap"].Value<JObject>();
                if (buildingCntMap.TryGetValue(buildingStr, out tempToken))
                {
                    isOpen = true;
                }
            }
        }
        return isOpen;
    }

}
