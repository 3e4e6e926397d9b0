/*
 * Loads the "CraftCfg" rows through the base class, then indexes the same row objects by Name for
 * name lookups.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class CraftCfgCollection : CfgCollectionBase<CraftCfgCollection, CraftInfo>
    {
        Dictionary<string, CraftInfo> mNameInfoMap = new Dictionary<string, CraftInfo>();
        public CraftCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "CraftCfg");
            foreach (var t1 in mDataMap)
            {
                // Dictionary.Add throws if two rows share a Name. The map is not cleared before
                // the rows are added.
                mNameInfoMap.Add(t1.Value.Name, t1.Value);
            }
        }

        public CraftInfo GetCraftInfoByName(string name)
        {
            CraftInfo ret;
            // Returns null for an unknown name instead of throwing.
            mNameInfoMap.TryGetValue(name, out ret);
            return ret;
        }
    }
}
