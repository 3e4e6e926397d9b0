/*
 * Runtime state for one road area: its config row, a main and an extend building slot, the owner
 * seat and team, and a group status written by AreaManager. Prices derive from the configured
 * price scaled by that status. A direction building can override the next area. The class also
 * turns the config coordinates into a world position on the area's surface.
 */
using System;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using MapTpl;
using UnityEngine;

namespace Acme.Client.FightModel
{
    class AreaModel
    {
        /// <summary>
        /// Lift for each integer step of GroupStatus, applied only to tradable areas in
        /// AreaGoOffset2Root.
        /// </summary>
        private static readonly float GROUP_PER_OFFSET_Y = 0.25f;

        private static readonly float WITH_BUILDING_OFFSET_Y = 0.2f;

        // 可购买
        private static readonly float SURFACE_TRADABLE_OFFSET_Y = 0.43f;
        // 不可购买
        private static readonly float SURFACE_UN_TRADABLE_OFFSET_Y = 0.5f;
        // 发财树
        private static readonly float SURFACE_UN_TRADABLE_START_BUILDING_OFFSET_Y = 1.17f;

        private MapTpl.RoadArea mCfg;

        private BuildingModel mBuildingModel;

        private BuildingModel mExtendBuildingModel;

        /// <summary>
        /// Holds the enum's default value until AreaManager calls UpDataGroupStatus.
        /// </summary>
        private EAreaGroupStatus groupStatus;

        private int mOwnerSeatId;

        private int mTeamId;

        public AreaModel(RoadArea areaCfg)
        {
            mCfg = areaCfg;
        }

        public EAreaGroupStatus GroupStatus
        {
            get
            {
                return this.groupStatus;
            }
        }

        public bool IsUnTradable
        {
            get
            {
                return this.mCfg.IsUnTradable;
            }
        }

        public MapTpl.RoadArea GetCfg()
        {
            return this.mCfg;
        }

        public BuildingModel GetBuildingModel()
        {
            return this.mBuildingModel;
        }

        public bool IsHaveBuildingModel()
        {
            return !(this.mBuildingModel == null);
        }

        public void SetBuildingModel(BuildingModel buildingModel)
        {
            this.mBuildingModel = buildingModel;
        }

        public BuildingModel GetExtendBuildingModel()
        {
            return this.mExtendBuildingModel;
        }

        public void SetExtendBuildingModel(BuildingModel buildingModel)
        {
            this.mExtendBuildingModel = buildingModel;
        }

        public bool IsHaveExtendBuildingModel()
        {
            return !(this.mExtendBuildingModel == null);
        }

        public void SetOwnerSeatId(int id, int teamId)
        {
            this.mOwnerSeatId = id;
            this.mTeamId = teamId;
        }

        public int GetOwnerSeatId()
        {
            return this.mOwnerSeatId;
        }

        public int GetTeamId()
        {
            return this.mTeamId;
        }

        public float GetOriginalPrice()
        {
            return this.mCfg.Price;
        }

        /// <summary>
        /// Single keeps the configured price, Double doubles it and Triple quadruples it. A price
        /// of 1000 in Double gives 2000, a sell price of 1600 and a road toll of 600.
        /// </summary>
        public float GetCurPrice()
        {
            float curPrice = this.GetOriginalPrice();
            switch (this.groupStatus)
            {
                case EAreaGroupStatus.Single:
                    break;
                case EAreaGroupStatus.Double:
                    curPrice *= 2f;
                    break;
                case EAreaGroupStatus.Triple:
                    curPrice *= 4f;
                    break;
            }
            return curPrice;
        }

        public float GetBattleCost()
        {
            float curPrice = this.GetCurPrice();
            return curPrice;
        }

        public float GetSellPrice()
        {
            float curPrice = 0.0f;
            curPrice = this.GetCurPrice();
            curPrice *= 0.8f;
            return curPrice;
        }

        public float GetRoadTollCost()
        {
            float curPrice = this.GetCurPrice();
            curPrice *= 0.3f;
            return curPrice;
        }

        public string GetNextAreaId()
        {
            string nextAreaId = this.mCfg.NextAreaId;
            if (this.mBuildingModel != null)
            {
                // Only these two building classes redirect travel, using the building's own
                // NextAreaId. Any other building leaves the configured next area in place.
                if (this.mBuildingModel.BuildingCfg.ClassName == "DirectionBuilding" || this.mBuildingModel.BuildingCfg.ClassName == "AutoDirectionBuilding")
                {
                    nextAreaId = this.mBuildingModel.NextAreaId;
                }
            }
            return nextAreaId;
        }

        /// <summary>
        /// Returns the same 1, 2 or 4 multiplier that GetCurPrice applies.
        /// </summary>
        public float GetTollPercent()
        {
            float realPercent = 1;
            switch (groupStatus)
            {
                case EAreaGroupStatus.Single:
                    break;
                case EAreaGroupStatus.Double:
                    realPercent = 2;
                    break;
                case EAreaGroupStatus.Triple:
                    realPercent = 4;
                    break;
                default:
                    break;
            }
            return realPercent;
        }

        public void UpDataGroupStatus(EAreaGroupStatus status)
        {
            this.groupStatus = status;
        }

        public Vector3 AreaSurfacePos2World()
        {
            // Config X and Z are doubled while Y is kept, then both vertical offsets are added.
            Vector3 position = new Vector3(this.mCfg.X * 2, this.mCfg.Y, this.mCfg.Z * 2);

            position += new Vector3(0, this.AreaGoOffset2Root(), 0);

            position += new Vector3(0, this.AreaGoOffset2Surface(), 0);

            return position;
        }

        public float AreaGoOffset2Surface()
        {
            float offsetY = 0f;
            // Untradable areas read the main building's config, so they need a building assigned
            // before this is called. A StartBuilding gets the tallest offset.
            if (this.IsUnTradable)
            {
                BuildingInfo buildingInfo = this.mBuildingModel.BuildingCfg;
                if (buildingInfo.ClassName == "StartBuilding")
                {
                    offsetY = AreaModel.SURFACE_UN_TRADABLE_START_BUILDING_OFFSET_Y;
                }
                else
                {
                    offsetY = AreaModel.SURFACE_UN_TRADABLE_OFFSET_Y;
                }
            }
            else
            {
                offsetY = AreaModel.SURFACE_TRADABLE_OFFSET_Y;
            }
            return offsetY;
        }

        public float AreaGoOffset2Root()
        {
            float ret = 0.0f;
            // Untradable areas get no lift. A tradable area with a building and a GroupStatus
            // whose integer value is 2 gets 0.2 + 0.25 × 2 = 0.7.
            if (!this.IsUnTradable)
            {
                if (this.mBuildingModel != null)
                {
                    ret += AreaModel.WITH_BUILDING_OFFSET_Y;
                }
                ret += AreaModel.GROUP_PER_OFFSET_Y * (int)this.GroupStatus;
            }
            return ret;
        }

    }
}
