/*
 * Wraps a map's config and builds the AreaManager and FengShuiAreaManager for it, then answers
 * per-area cost and building queries by looking areas up by id. Lookups that find no area give 0
 * or false rather than failing. Clear drops the map config and empties both managers.
 */
using Acme.Configs.Rich;
using UnityEngine;

namespace Acme.Client.FightModel
{
    class MapManager
    {
        public MapManager(MapItemInfo exclCfg, MapTpl.Map mapCfg)
        {
            ExclCfg = exclCfg;
            MapCfg = mapCfg;
            // MapCfg is assigned before the managers are built because both are created from it.
            InitAreaManager();
            InitFSAreaManager();
        }

        public MapItemInfo ExclCfg { get; set; }

        public MapTpl.Map MapCfg { get; set; }

        AreaManager AreaMgr { get; set; }

        FengShuiAreaManager FSAreaMgr { get; set; }

        public void Clear()
        {
            // After Clear the managers are emptied but kept, while MapCfg is null and ExclCfg
            // stays set.
            MapCfg = null;
            AreaMgr.Clear();
            FSAreaMgr.Clear();
        }

        // 创建地图物件
        void InitAreaManager()
        {
            AreaMgr = new AreaManager(MapCfg);
        }

        void InitFSAreaManager()
        {
            FSAreaMgr = new FengShuiAreaManager(MapCfg);
        }

        public AreaManager GetAreaMgr()
        {
            return AreaMgr;
        }

        public FengShuiAreaManager GetFSAreaMgr()
        {
            return FSAreaMgr;
        }

        // 得到交战费
        public int GetBatleCost(string areaId)
        {
            // The float cost is truncated to int, so 12.7 returns 12; an unknown area id returns
            // 0.
            float cost = 0;
            var area = AreaMgr.GetArea(areaId);
            if (area != null)
            {
                cost = area.GetBattleCost();
            }
            return (int)cost;
        }

        // 获取该格子通行费
        public float GetRoadTollCost(string areaId)
        {
            // Unlike GetBatleCost this keeps the float value; an unknown area gives 0.
            float cost = 0;
            var area = AreaMgr.GetArea(areaId);
            if (area != null)
            {
                cost = area.GetRoadTollCost();
            }
            return cost;
        }

        // 得到购地费
        public float GetBuyAreaCost(string areaId)
        {
            float cost = 0;
            var area = AreaMgr.GetArea(areaId);
            if (area != null)
            {
                cost = area.GetOriginalPrice();
            }

            return cost;
        }

        // 判断该格子是否有附加地产
        public bool IsHaveExtendBuilding(string areaId)
        {
            bool isHave = false;
            var area = AreaMgr.GetArea(areaId);
            if (area != null)
            {
                if (area.GetExtendBuildingModel() != null)
                {
                    isHave = true;
                }
            }
            return isHave;
        }

        /// <summary>
        /// A feng shui area counts as having an extend building when any of its linked building
        /// areas has one; the scan stops at the first hit, and an unknown id or an empty link list
        /// gives false.
        /// </summary>
        public bool IsFsAreaHaveExtendBuilding(string fsAreaId)
        {
            bool isHave = false;
            var fsArea = FSAreaMgr.GetArea(fsAreaId);
            if (fsArea != null)
            {             
                foreach (var v in fsArea.GetCfg().LinkedBuildingAreaList)
                {
                    if (IsHaveExtendBuilding(v))
                    {
                        isHave = true;
                        break;
                    }
                }
            }
         
              return isHave;
        }

        

    }
}
