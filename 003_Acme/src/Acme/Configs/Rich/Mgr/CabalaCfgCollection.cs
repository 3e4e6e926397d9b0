/*
 * Loads both SkillCfg and BuffCfg into the one inherited row map, then indexes every row by CName
 * for name lookups.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr{
	public class CabalaCfgCollection : CfgCollectionBase<CabalaCfgCollection, CabalaInfo>{
        protected Dictionary<string, CabalaInfo> mCNameCabalaInfoMap = new Dictionary<string, CabalaInfo>();

        public CabalaCfgCollection () {
        }

        public override void LoadCollection(CfgRepo repo) {
            base.LoadCollection(repo, "SkillCfg");
            // Both files share mDataMap, so an id present in both makes the second Add throw.
            base.LoadCollection(repo, "BuffCfg");

            foreach (var kv in mDataMap) {
                // Add throws on a repeated or null CName, which stops the load.
                this.mCNameCabalaInfoMap.Add(kv.Value.CName, kv.Value);
            }
        }

	    public CabalaInfo GetCabalaInfoByCName(string cname) {
	        CabalaInfo ret = null;
	        this.mCNameCabalaInfoMap.TryGetValue(cname, out ret);
	        return ret;
	    }
	}
}
