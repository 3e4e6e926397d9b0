/*
 * Wraps one map building. The constructors look up its static row in BuildingCfgCollection.
 * IsDirectionBuilding and NextAreaId expose the direction state that only the DirectionBuilding
 * and AutoDirectionBuilding class names carry.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Extend;

namespace Acme.Client.FightModel
{
    class BuildingModel
    {
        #region 成员
        private string mNextAreaId;
        #endregion

        #region 属性
        public Acme.Configs.Rich.BuildingInfo BuildingCfg { get; set; }
        public global::MapTpl.BuildingInfoInMap BuildingMapCfg { get; set; }
        public string NextAreaId
        {
            get
            {
                return mNextAreaId;
            }
            set
            {
                mNextAreaId = value;
            }
        }
        #endregion

        #region 方法
        /// <summary>
        /// BuildingId is a string in the map config and is parsed to an int key. For the two
        /// direction class names, the map entry is read as a MapTpl.DirectionBuilding to seed the
        /// current next area.
        /// </summary>
        public BuildingModel(global::MapTpl.BuildingInfoInMap cfg)
        {
            this.BuildingMapCfg = cfg;
            BuildingCfg = Singleton<BuildingCfgCollection>.Instance.GetCfgRow(cfg.BuildingId.ParseToInt32());
            if(BuildingCfg.ClassName == "DirectionBuilding" || BuildingCfg.ClassName == "AutoDirectionBuilding")
            {
                mNextAreaId = (cfg as global::MapTpl.DirectionBuilding).CurNextAreaId;
            }
        }
        /// <summary>
        /// Built from a template id alone, so BuildingMapCfg and NextAreaId stay null until they
        /// are set.
        /// </summary>
        public BuildingModel(int tplId)
        {
            BuildingCfg = Singleton<BuildingCfgCollection>.Instance.GetCfgRow(tplId);
        }
        #region 判断建筑类型
        public bool IsDirectionBuilding()
        {
            if(BuildingCfg.ClassName == "DirectionBuilding" || BuildingCfg.ClassName == "AutoDirectionBuilding")
            {
                return true;
            }
            return false;
        }
        #endregion
        #endregion

    }

}
