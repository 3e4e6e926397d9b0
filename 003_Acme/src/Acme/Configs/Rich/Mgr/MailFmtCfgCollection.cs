/*
 * Loads the MailFmtCfg table and adds a second index from each row's FmtKey to the row.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr{
	public class MailFmtCfgCollection : CfgCollectionBase<MailFmtCfgCollection,MailFmtInfo>{
        private Dictionary<string, MailFmtInfo> mKeyInfoMap = new Dictionary<string, MailFmtInfo>();
        
		public MailFmtCfgCollection () {
		}

	    public override void LoadCollection(CfgRepo repo) {
	        base.LoadCollection(repo, "MailFmtCfg");

	        foreach (var kv in this.mDataMap) {
	            MailFmtInfo info = kv.Value;
	            // A repeated or null FmtKey makes Add throw and stops the load.
	            this.mKeyInfoMap.Add(info.FmtKey, info);
	        }
        }

	    /// <summary>
	    /// Returns null when no row has that key.
	    /// </summary>
	    public MailFmtInfo GetInfoByKey(string key) {
	        MailFmtInfo ret = null;
	        this.mKeyInfoMap.TryGetValue(key, out ret);
	        return ret;
	    }
	}
}
