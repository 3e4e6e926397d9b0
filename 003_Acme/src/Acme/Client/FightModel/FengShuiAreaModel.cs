/*
 * Pairs one area's map config with at most one feng shui building. A null building means the area
 * is empty, which FengShuiAreaManager's queries rely on.
 */
using Acme.Client.FightModel;

namespace Acme.Client.FightModel
{
    class FengShuiAreaModel
    {
        #region 成员
        MapTpl.FengShuiArea mCfg;
        FSBuildingModel mBuildingModel;
        #endregion

        #region 方法
        #region 构造和初始化
        public FengShuiAreaModel(MapTpl.FengShuiArea areaCfg)
        {
            mCfg = areaCfg;
        }
        #endregion

        #region 风水建筑管理
        public FSBuildingModel GetFSBuildingModel()
        {
            return mBuildingModel;
        }
        /// <summary>
        /// Passing null removes the building.
        /// </summary>
        public void SetFSBuildingModel(FSBuildingModel buildingModel)
        {
            mBuildingModel = buildingModel;
        }
        #endregion
        public MapTpl.FengShuiArea GetCfg()
        {
            return mCfg;
        }
        #endregion
    }
}
