/*
 * Loads the ArenaLvCfg table and finds the arena level row for an experience value.
 */
using Acme.Server.Common;

namespace Acme.Configs.Rich.Mgr{
	public class ArenaLvCfgCollection : CfgCollectionBase<ArenaLvCfgCollection, ArenaLvInfo>{
		public ArenaLvCfgCollection () {
		}

		public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ArenaLvCfg");
        }

	    public ArenaLvInfo GetArenaLvInfoByExp(int exp) {
	        foreach (var kv in mDataMap) {
                // Matches MinExp <= exp < MaxExp, so an exp equal to a row's MaxExp falls to the
                // next row. Returns null when no row matches.
                if (kv.Value.MinExp <= exp && kv.Value.MaxExp > exp) {
                    return kv.Value;
                }
	        }
            return null;
	    }
	}
}
