/*
 * Builds one map template from parsed JSON: camera and audio settings, a dictionary of road areas
 * by id, the buildings placed on them, area groups, and feng-shui areas linked back to road areas.
 * Deserialize must read road areas first, because every later section looks up its area ids in
 * that dictionary and changes the matching RoadArea. The X/Z extent of the road areas is tracked
 * while they load. The read-only properties return the live collections, so changes made through
 * them alter this map.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using MapTpl;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace MapTpl
{
    class Map : IJsonValueSerializable
    {
        public string Area { get; set; }
        /// <summary>
        /// Bounds start inverted (min 100, max -100) so that the first road area normally sets
        /// both. With no areas they stay inverted, and if every X is above 100, MinX stays 100.
        /// </summary>
        public float MinX = 100;
        public float MinZ = 100;
        public float MaxX = -100;
        public float MaxZ = -100;
        public Vector3 CenterPos = Vector3.zero;

        /// <summary>
        /// Border offsets are read as-is from BorderOffSet and are not combined with MinX or MaxX
        /// here.
        /// </summary>
        public float BorderMaxX;
        public float BorderMinX;
        public float BorderMaxZ;
        public float BorderMinZ;

        public Vector3 BeginStoryCameraPos = Vector3.zero;
        public Vector3 BeginStoryCameraRotation = Vector3.zero;

        public Vector3 EndStoryCameraPos = Vector3.zero;
        public Vector3 EndStoryCameraRotation = Vector3.zero;


        public string BGM;
        public string Skybox;

        Dictionary<string, RoadArea> mRoadAreaDic = new Dictionary<string, RoadArea>();
        List<BuildingInfoInMap> mBuildList = new List<BuildingInfoInMap>();
        /// <summary>
        /// Group id to group, and below it area id to group id; both are filled together from
        /// BuildingAreaGroupList.
        /// </summary>
        Dictionary<int, BuildingAreaGroup> mAreaGroupIdDic = new Dictionary<int, BuildingAreaGroup>();
        Dictionary<string, int> mAreaId2AreaGroupDic = new Dictionary<string, int>();
        List<FengShuiArea> mFengShuiAreaList = new List<FengShuiArea>();

        public Map(JObject rawData)
        {
            Deserialize(rawData);
        }

        /// <summary>
        /// Returns null for an unknown id instead of throwing, unlike the direct indexing in
        /// Deserialize.
        /// </summary>
        public RoadArea GetAreaCfg(string areaId)
        {
            if (!mRoadAreaDic.ContainsKey(areaId))
            {
                return null;
            }
            return mRoadAreaDic[areaId];
        }

        public Dictionary<string, RoadArea> RoadAreaDic
        {
            get
            {
                return mRoadAreaDic;
            }
        }

        public List<BuildingInfoInMap> BuildList
        {
            get
            {
                return mBuildList;
            }
        }

        public Dictionary<int, BuildingAreaGroup> AreaGroupIdDic
        {
            get
            {
                return mAreaGroupIdDic;
            }
        }

        public Dictionary<string, int> AreaId2AreaGroupDic
        {
            get
            {
                return mAreaId2AreaGroupDic;
            }
        }

        public List<FengShuiArea> FengShuiAreaList
        {
            get
            {
                return mFengShuiAreaList;
            }
        }

        public void Deserialize(JObject rawData)
        {
            // X and Z of the centre are doubled while Y is not, so a stored X of 1.5 gives
            // CenterPos.x 3.
            CenterPos.x = rawData["CenterPos"]["X"].Value<float>() * 2;
            CenterPos.y = rawData["CenterPos"]["Y"].Value<float>();
            CenterPos.z = rawData["CenterPos"]["Z"].Value<float>() * 2;

            BorderMaxX = rawData["BorderOffSet"]["MaxX"].Value<float>();
            BorderMinX = rawData["BorderOffSet"]["MinX"].Value<float>();
            BorderMaxZ = rawData["BorderOffSet"]["MaxZ"].Value<float>();
            BorderMinZ = rawData["BorderOffSet"]["MinZ"].Value<float>();

            BeginStoryCameraPos.x = rawData["BeginStoryCameraPos"]["X"].Value<float>();
            BeginStoryCameraPos.y = rawData["BeginStoryCameraPos"]["Y"].Value<float>();
            BeginStoryCameraPos.z = rawData["BeginStoryCameraPos"]["Z"].Value<float>();

            BeginStoryCameraRotation.x = rawData["BeginStoryCameraRotation"]["X"].Value<float>();
            BeginStoryCameraRotation.y = rawData["BeginStoryCameraRotation"]["Y"].Value<float>();
            BeginStoryCameraRotation.z = rawData["BeginStoryCameraRotation"]["Z"].Value<float>();

            EndStoryCameraPos.x = rawData["EndStoryCameraPos"]["X"].Value<float>();
            EndStoryCameraPos.y = rawData["EndStoryCameraPos"]["Y"].Value<float>();
            EndStoryCameraPos.z = rawData["EndStoryCameraPos"]["Z"].Value<float>();

            EndStoryCameraRotation.x = rawData["EndStoryCameraRotation"]["X"].Value<float>();
            EndStoryCameraRotation.y = rawData["EndStoryCameraRotation"]["Y"].Value<float>();
            EndStoryCameraRotation.z = rawData["EndStoryCameraRotation"]["Z"].Value<float>();

            this.BGM = rawData["BGM"].Value<string>();
            this.Skybox = rawData["Skybox"].Value<string>();

            this.Area = rawData["Area"].Value<string>();

            // Road areas load first; Dictionary.Add throws ArgumentException if two areas share an
            // Id.
            JArray jArray = rawData["BuildingAreaList"] as JArray;
            foreach (JObject item in jArray)
            {
                var area = new RoadArea(item);
                mRoadAreaDic.Add(area.Id, area);

                // These are separate checks, not else-if, so one area can move both a min and a
                // max: areas at X -3 and 5 leave MinX -3 and MaxX 5.
                if (area.X > MaxX)
                {
                    MaxX = area.X;
                }
                if (area.X < MinX)
                {
                    MinX = area.X;
                }
                if (area.Z > MaxZ)
                {
                    MaxZ = area.Z;
                }
                if (area.Z < MinZ)
                {
                    MinZ = area.Z;
                }
            }

            JArray jBuildArray = rawData["BuildingList"] as JArray;
            foreach (JObject item in jBuildArray)
            {
                // Every building id must exist in BuildingCfgCollection; a missing one aborts the
                // whole map with an exception.
                var buildingInfoCfg = Singleton<BuildingCfgCollection>.Instance.GetCfgRow(item["BuildingId"].Value<string>());
                if (buildingInfoCfg == null)
                {
                    throw new Exception(string.Format("Can't find id:{0} in BuildingCfg Excl", item["BuildingId"].Value<string>()));
                }

                // Both direction class names produce a DirectionBuilding; any other ClassName gets
                // a plain BuildingInfoInMap.
                if (buildingInfoCfg.ClassName == "DirectionBuilding" || buildingInfoCfg.ClassName == "AutoDirectionBuilding")
                {
                    mBuildList.Add(new DirectionBuilding(item));
                }
                else
                {
                    mBuildList.Add(new BuildingInfoInMap(item));
                }

                string areaId = item["AreaId"].Value<string>();
                // Marks the building's road area as untradable; the indexer throws
                // KeyNotFoundException if AreaId was not listed in BuildingAreaList.
                if (buildingInfoCfg.BuildingType == BuildingType.UnTradableBuilding)
                {
                    mRoadAreaDic[areaId].IsUnTradable = true;
                }
            }

            JArray jAreaGroupIdArray = rawData["BuildingAreaGroupList"] as JArray;
            foreach (JObject item in jAreaGroupIdArray)
            {
                var groupData = new BuildingAreaGroup(item);
                mAreaGroupIdDic.Add(groupData.GroupId, groupData);

                // Each area can belong to only one group, because a second Add for the same area
                // id throws. The group's id and name are copied onto the RoadArea.
                foreach (string areaId in groupData.AreaIdList)
                {
                    mAreaId2AreaGroupDic.Add(areaId, groupData.GroupId);
                    mRoadAreaDic[areaId].GroupId = groupData.GroupId;
                    mRoadAreaDic[areaId].AreaName = groupData.AreaName;
                }
            }

            JArray jFengShuiAreaIdArray = rawData["CraftAreaList"] as JArray;
            foreach (JObject item in jFengShuiAreaIdArray)
            {
                var groupData = new FengShuiArea(item);
                mFengShuiAreaList.Add(groupData);

                // If several craft areas list the same road area, the later one in CraftAreaList
                // wins.
                foreach (string areaId in groupData.LinkedBuildingAreaList)
                {
                    mRoadAreaDic[areaId].LinkedBuildingAreaId = groupData.Id;
                }
            }
        }

        /// <summary>
        /// Scans buildings in load order and returns the area of the first one whose config
        /// ClassName is StartBuilding, or null if there is none.
        /// </summary>
        public string GetStartBuildAreaId()
        {
            foreach (var item in BuildList)
            {
                var buildingInfoCfg = Singleton<BuildingCfgCollection>.Instance.GetCfgRow(item.BuildingId);
                if(buildingInfoCfg.ClassName == "StartBuilding")
                {
                    return item.AreaId;
                }
            }
            return null;
        }

        public JObject Serialize()
        {
            return null;
        }
    }
}
