/*
 * Loads the CarbonCfg table and groups rows by CarbonSession, so callers can list a session's
 * carbons, optionally filtered by difficulty. GetLinkedCarbonList instead follows each row's
 * UnlockCarbonIdList through GetCfgRow to collect the rows reachable from one carbon.
 */
using System.Collections.Generic;
using System.Linq;

namespace Acme.Configs.Rich.Mgr{
	public class CarbonCfgCollection : CfgCollectionBase<CarbonCfgCollection, CarbonInfo>{
		/// <summary>
		/// Maps a session id to its rows; filled during LoadCollection.
		/// </summary>
		private Dictionary<int, List<CarbonInfo>> mSessionCarbonsMap = new Dictionary<int, List<CarbonInfo>>();
        public CarbonCfgCollection () {
		}

	    public override void LoadCollection(CfgRepo repo) {
            base.LoadCollection(repo, "CarbonCfg");

	        foreach (var kv in this.mDataMap) {
	            CarbonInfo carbonInfo = kv.Value;

                if (!this.mSessionCarbonsMap.ContainsKey(carbonInfo.CarbonSession)) {
                    this.mSessionCarbonsMap.Add(carbonInfo.CarbonSession, new List<CarbonInfo>());
                }

                this.mSessionCarbonsMap[carbonInfo.CarbonSession].Add(carbonInfo);
	        }
	    }

	    /// <summary>
	    /// Returns the stored list itself, or null for an unknown session.
	    /// </summary>
	    public List<CarbonInfo> GetCarbonList(int sessionId) {
            List<CarbonInfo> ret = null;
            this.mSessionCarbonsMap.TryGetValue(sessionId, out ret);
	        return ret;
	    }

	    /// <summary>
	    /// A known session yields a new filtered list, which may be empty; an unknown session still
	    /// yields null.
	    /// </summary>
	    public List<CarbonInfo> GetCarbonList(int sessionId, ECarbonDifficulty eDefct) {
	        List<CarbonInfo> ret;
            if (this.mSessionCarbonsMap.TryGetValue(sessionId, out ret)) {
                var where = ret.Where(carbon => carbon.Difficulty == eDefct);
                ret = where.ToList();
            }
            return ret;
	    }

	    /// <summary>
	    /// Walks level by level: the start row first, then the rows it unlocks, then the rows those
	    /// unlock. For example, if 1 unlocks [2, 3] and 2 unlocks [4], the result is 1, 2, 3, 4.
	    /// Ids with no row are skipped along with their branch.
	    /// </summary>
	    public List<CarbonInfo> GetLinkedCarbonList(int carbonId) {
            List<CarbonInfo> ret = new List<CarbonInfo>();
	        List<int> curLevelIds = new List<int> {carbonId};
	        while (true) {
	            if (curLevelIds.Count == 0) {
	                break;
	            }

	            List<int> levelIds = new List<int>(curLevelIds);
	            curLevelIds.Clear();
	            foreach (int id in levelIds) {
	                CarbonInfo info = this.GetCfgRow(id);
	                if (null != info) {
	                    ret.Add(info);
	                    curLevelIds.AddRange(info.UnlockCarbonIdList);
	                }
	            }
	        }
	        return ret;
	    }
	}
}
