/*
 * Builds the runtime board for one map: an AreaModel for each road area in the config, keyed by
 * area id, with the configured buildings attached. It then answers ownership, building slot,
 * pricing and group queries. MapCfg.AreaId2AreaGroupDic finds an area's group, and AreaGroupIdDic
 * lists the areas in that group. Each ownership change recounts team holdings in the group and
 * pushes a Single, Double or Triple status into every AreaModel there, which scales its prices.
 * Distance and reach queries walk the board through AreaModel.GetNextAreaId, so direction
 * buildings change the route they follow.
 */
using System;
using System.Collections.Generic;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
using global::MapTpl;
using Acme.Configs;
using UnityEngine;
using Acme.Protoes;

namespace Acme.Client.FightModel
{
    class AreaManager
    {
        public AreaManager(Map mapCfg)
        {
            this.MapCfg = mapCfg;
            // Areas must exist before buildings are attached, because InitBuildings indexes
            // AreaDic by each building's AreaId and the indexer throws KeyNotFoundException on a
            // missing id.
            this.InitAreas();
            this.InitBuildings();
        }

        public Map MapCfg
        {
            get;
            set;
        }

        public Dictionary<string, AreaModel> AreaDic = new Dictionary<string, AreaModel>();

        /// <summary>
        /// After Clear, MapCfg is null, so the init and group methods that read it need a new
        /// config assigned first.
        /// </summary>
        public void Clear()
        {
            MapCfg = null;
            AreaDic.Clear();
        }

        public AreaModel GetArea(String id)
        {
            // Unlike the indexer lookups elsewhere in this class, an unknown id returns null
            // instead of throwing.
            if (AreaDic.ContainsKey(id))
            {
                return AreaDic[id];
            }
            return null;
        }

        public void InitAreas()
        {
            foreach (var item in MapCfg.RoadAreaDic)
            {
                this.CreateAreaModel(item.Value);
            }
        }

        public void CreateAreaModel(RoadArea areaCfg)
        {
            AreaModel areaModel = new AreaModel(areaCfg);

            // Dictionary.Add throws ArgumentException if two road areas share an Id.
            AreaDic.Add(areaCfg.Id, areaModel);
        }

        void InitBuildings()
        {
            foreach (var buildingInfo in MapCfg.BuildList)
            {
                BuildingModel model = CreateBuilding(buildingInfo);
                this.AreaDic[buildingInfo.AreaId].SetBuildingModel(model);
            }
        }

        BuildingModel CreateBuilding(BuildingInfoInMap buildingCfg)
        {
            return new BuildingModel(buildingCfg);
        }

        /// <summary>
        /// Overwrites any building already in the area's main slot. The extend slot is separate and
        /// is not touched.
        /// </summary>
        public BuildingModel CreateBuilding(string areaId,int tplId)
        {
            BuildingModel buildingModel = new BuildingModel(tplId);
            this.AreaDic[areaId].SetBuildingModel(buildingModel);
            return buildingModel;
        }

        public BuildingModel CreateExtendBuilding(string areaId, int tplId)
        {
            BuildingModel buildingModel = new BuildingModel(tplId);
            this.AreaDic[areaId].SetExtendBuildingModel(buildingModel);
            return buildingModel;
        }

        public void DestroyExtendBuilding(string areaId)
        {
            this.AreaDic[areaId].SetExtendBuildingModel(null);
        }

        public void DestroyBuilding(string areaId)
        {
            this.AreaDic[areaId].SetBuildingModel(null);
        }

        public void DestroyBuildingsByGroupId(int groupId)
        {
            var group = this.MapCfg.AreaGroupIdDic[groupId];
            foreach (var areaId in group.AreaIdList)
            {
                // Only the main building slot is cleared; extend buildings in the group stay.
                if (this.AreaDic[areaId].GetBuildingModel() == null)
                {
                    continue;
                }
                this.AreaDic[areaId].SetBuildingModel(null);
            }
        }

        public bool IsHasBuildingOnGroupArea(int groupAreaId)
        {
            bool isHas=false;
            var group = this.MapCfg.AreaGroupIdDic[groupAreaId];
            foreach (var areaId in group.AreaIdList)
            {
                var areaModel = this.AreaDic[areaId];
                if (areaModel.GetBuildingModel() != null)
                {
                    isHas = true;
                    break;
                }
            }
            return isHas;
        }

        public bool IsHasBuildingAroundArea(string areaId)
        {
            var groupId = this.MapCfg.AreaId2AreaGroupDic[areaId];
            // A group id of 0 marks an area outside any group, so AreaGroupIdDic is not consulted.
            if(groupId == 0)
            {
                return false;
            }
            return this.IsHasBuildingOnGroupArea(groupId);
        }

        public bool IsAreasInSameGroup(string one,string tow)
        {
            // Looks up the group of the first area and scans that group's area list for the second
            // id.
            bool isInSame = false;
            var groupId = this.MapCfg.AreaId2AreaGroupDic[one];
            var group = this.MapCfg.AreaGroupIdDic[groupId];
            foreach (var areaId in group.AreaIdList)
            {
                if (areaId == tow)
                {
                    isInSame = true;
                    break;
                }
            }
            return isInSame;
        }

        public bool IsHaveBuilding()
        {
            bool isHave = false;
            foreach (var item in this.AreaDic)
            {
                // Areas with owner seat 0 are skipped, so only buildings on owned areas count.
                // IsHaveExtendBuilding below checks every area regardless of owner.
                if (item.Value.GetOwnerSeatId() == 0)
                {
                    continue;
                }
                if(item.Value.GetBuildingModel() != null)
                {
                    isHave = true;
                    break;
                }
            }
            return isHave;
        }

        public bool IsHaveExtendBuilding()
        {
            bool isHave = false;
            foreach (var item in this.AreaDic)
            {
                if (item.Value.GetExtendBuildingModel() != null)
                {
                    isHave = true;
                    break;
                }
            }
            return isHave;
        }

        public void SetOwnerSeatId(string areaId, int ownerSeatId,int teamId)
        {
            AreaModel areaModel = this.AreaDic[areaId];
            areaModel.SetOwnerSeatId(ownerSeatId,teamId);
            // 如果没归属了。就把地上的建筑摧毁
            if(ownerSeatId == 0 && areaModel.GetBuildingModel() != null)
            {
                areaModel.SetBuildingModel(null);
            }
            // The recount runs after the owner and team are written, so it includes the new team
            // id. It also runs after the main building is dropped; the extend slot is left as it
            // is.
            this.UpDataAreaGroupSt(areaId);
        }

        public bool IsPlayerHaveArea(int seatId)
        {
            bool isHave = false;
            foreach (var item in this.AreaDic)
            {
                var areaModel = item.Value;
                if (areaModel.GetOwnerSeatId() == seatId)
                {
                    isHave = true;
                    break;
                }
            }
            return isHave;
        }

        /// <summary>
        /// True as soon as any seat in the list owns an area. An empty list gives false.
        /// </summary>
        public bool IsPlayerListHaveArea(List<int> playerList)
        {
            bool isHave = false;
            foreach(var seatId in playerList)
            {
                isHave = this.IsPlayerHaveArea(seatId);
                if (isHave)
                {
                    break;
                }
            }
            return isHave;
        }

        public float GetBuyBuildingCost(string areaId,int buildingTplId)
        {
            float hc = 0;

            var info = BuildingCfgCollection.Instance.GetCfgRow(buildingTplId);

            // Uses the area's configured price, not the group-scaled one. A price of 1000 with
            // BuildPricePercentage 50 gives 500, and GetSellBuildingPrice returns 80% of that,
            // 400.
            hc = this.AreaDic[areaId].GetOriginalPrice() * info.BuildPricePercentage / 100f;

            return hc;
        }

        public float GetSellBuildingPrice(string areaId, int buildingTplId)
        {
            return (this.GetBuyBuildingCost(areaId, buildingTplId) ) * 0.8f;
        }

        // 只用作计算道路费
        public void UpDataAreaGroupSt(string areaId)
        {
            int groupId = this.MapCfg.AreaId2AreaGroupDic[areaId];
            BuildingAreaGroup group = this.MapCfg.AreaGroupIdDic[groupId];
            // Indexes 1 to 4 count the areas each team holds. Team 0 marks an unowned area and is
            // skipped. Team ids must stay within 0 to 4 for the array indexing.
            int[] teamIdArray = new int[5] { 0, 0, 0, 0, 0 };
            foreach (var curAreaId in group.AreaIdList)
            {
                AreaModel areaModel = this.AreaDic[curAreaId];
                if (areaModel.GetTeamId() == 0)
                {
                    continue;
                }
                teamIdArray[areaModel.GetTeamId()]++;
            }

            // Each area's status comes from how many areas its own team holds in the group. With
            // teams 1, 1 and 2, the counts are 2 for team 1 and 1 for team 2. The two team-1 areas
            // become Double and the team-2 area stays Single. Unowned areas read index 0, which
            // stays 0, and get Single.
            foreach (var curAreaId in group.AreaIdList)
            {
                AreaModel areaModel = this.AreaDic[curAreaId];
                var stu = EAreaGroupStatus.Single;
                if (teamIdArray[areaModel.GetTeamId()] <= 1)
                {
                    stu = EAreaGroupStatus.Single;
                }
                else if(teamIdArray[areaModel.GetTeamId()] == 2)
                {
                    stu = EAreaGroupStatus.Double;
                }
                else if(teamIdArray[areaModel.GetTeamId()] >= 3)
                {
                    stu = EAreaGroupStatus.Triple;
                }
                areaModel.UpDataGroupStatus(stu);
            }

        }

        public bool IsMonopoly(int groupId)
        {
            bool isMono = false;

            BuildingAreaGroup group = this.MapCfg.AreaGroupIdDic[groupId];
            int[] teamIdArray = new int[5] { 0, 0, 0, 0, 0 };
            foreach (var curAreaId in group.AreaIdList)
            {
                AreaModel areaModel = this.AreaDic[curAreaId];
                if (areaModel.GetTeamId() == 0)
                {
                    continue;
                }
                teamIdArray[areaModel.GetTeamId()]++;
            }

            int groupAreaNums = group.AreaIdList.Count;
            // The loop starts at 1 so unowned areas never count. The result is true when one team
            // holds every area in the group, for example 3 of 3 areas on team 2.
            for (int i = 1; i < teamIdArray.Length; i++)
            {
                if (teamIdArray[i] == groupAreaNums)
                {
                    isMono = true;
                    break;
                }
            }
            return isMono;
        }

        public int GetDistanceToArea(string fromAreaId,string toAreaId)
        {
            int distance = 0;

            bool isReach = false;

            // Visited ids stop the walk when the route loops back without reaching the target.
            Dictionary<string, bool> areaIdCflag =new Dictionary<string,bool>();

            string curAreaId = fromAreaId;
            do
            {
                // 记录地块，防循环
                areaIdCflag.Add(curAreaId , true);
                distance++;
                AreaModel areaModel = this.GetArea(curAreaId);
                // An id missing from AreaDic ends the walk with -1. A loop that never reaches the
                // target also ends with -1.
                if(areaModel == null)
                {
                    return -1;
                }
                curAreaId = areaModel.GetNextAreaId();
                // The target is checked only after a move. From A to C along A, B, C the result is
                // 2. Asking from an area to itself on a closed loop of 4 areas returns 4, a full
                // lap.
                if(curAreaId.Equals( toAreaId))
                {
                    isReach = true;
                    break;
                }

            } while (!areaIdCflag.ContainsKey(curAreaId));

            if (!isReach)
            {
                distance = -1;
            }

            return distance;
        }

        /// <summary>
        /// Moves exactly step times and compares the landing area with the target. With step 0 the
        /// result is true only when both ids match.
        /// </summary>
        public bool IsReach(string fromAreaId, string toAreaId, int step)
        {
            bool reach = true;

            string curAreaId = fromAreaId;
            for (int i = 0; i < step; i++)
            {
                AreaModel areaModel = this.GetArea(curAreaId);
                curAreaId = areaModel.GetNextAreaId();
            }

            if (curAreaId != toAreaId)
            {
                reach = false;
            }

            return reach;
        }
    }
}
