/*
 * Loads the "ClientEndingStoryboardCfg" rows and can filter them by GroupId.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientEndingStoryboardCfgCollection : CfgCollectionBase<ClientEndingStoryboardCfgCollection, ClientEndingStoryboard>
    {
        public ClientEndingStoryboardCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ClientEndingStoryboardCfg");
        }

        public List<ClientEndingStoryboard> GetCfgListByGroup(int groupId)
        {
            // Scans every row on each call and returns a new list. A group with no rows gives an
            // empty list, not null. The order follows the base map's enumeration.
            List<ClientEndingStoryboard> lst = new List<ClientEndingStoryboard>();
            foreach(var kv in GetCfgMap())
            {
                if(kv.Value.GroupId == groupId)
                {
                    lst.Add(kv.Value);
                }
            }
            return lst;
        }
    }
}
