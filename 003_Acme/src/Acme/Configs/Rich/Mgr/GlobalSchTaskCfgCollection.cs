/*
 * Loads the GlobalSchTaskCfg rows into the inherited collection through the two-argument load; it
 * adds no lookups of its own.
 */
using Acme.Configs.Rich;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;


namespace Acme.Configs.Rich.Mgr
{
    public class GlobalSchTaskCfgCollection : CfgCollectionBase<GlobalSchTaskCfgCollection, GlobalSchTaskInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "GlobalSchTaskCfg");
        }
    }
}
