/*
 * Loads the AcheivCfg table, then builds a second index that groups rows by Group, with each
 * group's list sorted by ascending Id. GetAcheivInfoList serves both the build step, with
 * autoCreate set, and outside lookups.
 */
using System;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr{
    public class ArcheivCfgCollection : CfgCollectionBase<ArcheivCfgCollection, AcheivInfo>{
        
        /// <summary>
        /// Maps a group number to its rows; callers receive these same list objects.
        /// </summary>
        private Dictionary<int, List<AcheivInfo>> mGroupAchievDict = new Dictionary<int, List<AcheivInfo>>();

        public ArcheivCfgCollection () {
        }

        public override void LoadCollection(CfgRepo repo) {
            base.LoadCollection(repo, "AcheivCfg");

            foreach (KeyValuePair<int, AcheivInfo> pair in mDataMap) {
                AcheivInfo info = pair.Value;
                List<AcheivInfo> acheivInfoList = this.GetAcheivInfoList(info.Group, true);
                acheivInfoList.Add(info);
            }

            foreach (var achive in this.mGroupAchievDict)
            {
                List<AcheivInfo> infos = achive.Value;
                // For example, ids 12, 5 and 9 in one group end up as 5, 9, 12.
                infos.Sort((x, y) => x.Id - y.Id);
            }
        }

	    /// <summary>
	    /// Returns null for an unknown group unless autoCreate is true; in that case an empty list
	    /// is stored and returned.
	    /// </summary>
	    public List<AcheivInfo> GetAcheivInfoList(int group, bool autoCreate = false) {
	        if (this.mGroupAchievDict.ContainsKey(group)) {
	            return this.mGroupAchievDict[group];
	        } else if(autoCreate){
	            this.mGroupAchievDict[group] = new List<AcheivInfo>();
                return this.mGroupAchievDict[group];
	        }

	        return null;
	    }
	}
}
