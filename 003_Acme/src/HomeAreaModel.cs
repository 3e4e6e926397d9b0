/*
 * Pairs one area's config with the building standing on it, which may be null. SetBuilding
 * replaces that building, either with a new level-1 model built from a config id or with a given
 * model. Upgrade and storage checks are passed on to the building; with no building they do
 * nothing or return false. AreaSurfacePos2World turns the config coordinates into a world position
 * above the ground surface.
 */
using System;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using UnityEngine;

public class HomeAreaModel
{
    private HomeAreaCfg mCfg;
    private HomeBuildingModel mBuilding;

    public HomeAreaModel(HomeAreaCfg areaCfg, HomeBuildingModel building)
    {
        mCfg = areaCfg;
        mBuilding = building;
    }

    public HomeAreaCfg Cfg
    {
        get { return mCfg; }
    }

    public HomeBuildingModel Building
    {
        get { return mBuilding; }
    }

    public void SetBuilding(int buildingId)
    {
        mBuilding = new HomeBuildingModel(buildingId);
    }

    public void SetBuilding(HomeBuildingModel buildingModel)
    {
        mBuilding = buildingModel;
    }

    public HomeBuildingModel GetBuilding()
    {
        return mBuilding;
    }

    public void UpgradeBuilding()
    {
        if (mBuilding != null)
        {
            mBuilding.Upgrade();
        }
    }

    public bool IsFullCollect(DateTime nowTime)
    {
        bool isFullStorageCnt = false;
        if (mBuilding != null)
        {
            if (mBuilding.IsFullCollect(nowTime))
            {
                isFullStorageCnt = true;
            }
        }
        return isFullStorageCnt;
    }

    //地表位置，不算进地图块和建筑的偏移
    public Vector3 AreaSurfacePos2World()
    {
        // X and Z are doubled while Y is kept, then the surface offset is added. X 3, Y 0, Z -1 on
        // an area with SystemBuildingId 0 gives (6, 0.43, -2).
        Vector3 pos = new Vector3((mCfg.X) * 2, mCfg.Y, (mCfg.Z) * 2);
        pos += new Vector3(0, AreaGoOffset2Surface(), 0);
        return pos;
    }

    public float AreaGoOffset2Surface()
    {
        float offset = 0;
        // SystemBuildingId 0 gets 0.43, id 1 gets 1.17, and any other id gets 0.5.
        if (mCfg.SystemBuildingId != 0)
        {
            if (mCfg.SystemBuildingId == 1)
                offset = SURFACE_UN_TRADABLE_START_BUILDING_OFFSET_Y;
            else
                offset = SURFACE_UN_TRADABLE_OFFSET_Y;
        }
        else
        {
            offset = SURFACE_TRADABLE_OFFSET_Y;
        }
        return offset;
    }

    private static readonly float GROUP_PER_OFFSET_Y = 0.25f;
    private static readonly float WITH_BUILDING_OFFSET_Y = 0.2f;
    private static readonly float SURFACE_TRADABLE_OFFSET_Y = 0.43f;
    private static readonly float SURFACE_UN_TRADABLE_OFFSET_Y = 0.5f;
    private static readonly float SURFACE_UN_TRADABLE_START_BUILDING_OFFSET_Y = 1.17f;

}
