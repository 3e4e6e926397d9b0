/*
 * Holds the craft config row for a feng shui building, looked up in CraftCfgCollection by template
 * id on construction.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;

namespace Acme.Client.FightModel
{
    class FSBuildingModel
    {
        #region 属性
        public Acme.Configs.Rich.CraftInfo FSBuildingCfg { get; set; }
        #endregion

        #region 方法
        public FSBuildingModel(int tplId)
        {
            FSBuildingCfg = Singleton<CraftCfgCollection>.Instance.GetCfgRow(tplId);
        }
        #endregion
    }
}
