/*
 * Loads the TimeRefCfg rows into the inherited collection with no extra lookups.
 */
using Acme.Server.Common;
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr
{
    public class TimeRefCfgCollection : CfgCollectionBase<TimeRefCfgCollection, TimeRefInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "TimeRefCfg");
        }
    }
}
