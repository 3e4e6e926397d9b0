/*
 * Builds one FengShuiAreaModel per feng shui area in a map config, keyed by area id, and tracks
 * which areas hold a building. The constructor fills AreaDic at once. CreateBuilding and
 * DestroyBuilding place or clear an area's single FSBuildingModel, and the IsHave queries scan the
 * areas for empty or occupied ones.
 */
using System.Collections.Generic;
namespace Acme.Client.FightModel
{
    class FengShuiAreaManager
    {
        #region 属性
        public MapTpl.Map MapCfg { get; set; }
        public Dictionary<string, FengShuiAreaModel> AreaDic = new Dictionary<string, FengShuiAreaModel>();
        #endregion

        #region 方法
        public FengShuiAreaManager(MapTpl.Map mapCfg)
        {
            MapCfg = mapCfg;
            InitAreas();
        }
        public void Clear()
        {
            // After Clear, MapCfg is null, so InitAreas would throw until a new map config is set.
            MapCfg = null;
            AreaDic.Clear();
        }
        #endregion

        public FengShuiAreaModel GetArea(string id)
        {
            if (AreaDic.ContainsKey(id))
            {
                return AreaDic[id];
            }
            return null;
        }
        public void InitAreas()
        {
            foreach (var areaCfg in MapCfg.FengShuiAreaList)
            {
                CreateAreaModel(areaCfg);
            }
        }
        public void CreateAreaModel(MapTpl.FengShuiArea areaCfg)
        {
            var areaModel = new FengShuiAreaModel(areaCfg);
            // Area ids must be unique; Dictionary.Add throws on a repeated id.
            AreaDic.Add(areaCfg.Id, areaModel);
        }
        public FSBuildingModel CreateBuilding(string areaId, int tplId)
        {
            FSBuildingModel buildingModel = new FSBuildingModel(tplId);
            // Indexes directly, so an unknown area id throws KeyNotFoundException, unlike GetArea,
            // which returns null. A building already in the area is replaced.
            AreaDic[areaId].SetFSBuildingModel(buildingModel);
            return buildingModel;
        }
        public void DestroyBuilding(string areaId)
        {
            AreaDic[areaId].SetFSBuildingModel(null);
        }
        /// <summary>
        /// Returns false when there are no areas at all.
        /// </summary>
        public bool IsHaveFsEmptyArea()
        {
            bool found = false;
            foreach (var item in AreaDic)
            {
                if (item.Value.GetFSBuildingModel() == null)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }
        public bool IsHaveFsBuilding()
        {
            bool found = false;
            foreach (var item in AreaDic)
            {
                if (item.Value.GetFSBuildingModel() != null)
                {
                    found = true;
                    break;
                }
            }
            return found;
        }
        /// <summary>
        /// Returns false both for an unknown area id and for an empty area.
        /// </summary>
        public bool IsFsAreaHaveFsBuilding(string fsAreaId)
        {
            bool hasFsBuilding = false;
            FengShuiAreaModel areaModel = GetArea(fsAreaId);
            if (areaModel != null)
            {
                if (areaModel.GetFSBuildingModel() != null)
                {
                    hasFsBuilding = true;
                }
            }
            return hasFsBuilding;
        }
    }
}
