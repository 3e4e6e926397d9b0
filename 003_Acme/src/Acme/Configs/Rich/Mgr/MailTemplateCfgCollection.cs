/*
 * Loads the MailTemplateCfg table and indexes every row by its Key, so templates can be fetched by
 * name.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr{
    public class MailTemplateCfgCollection : CfgCollectionBase<MailTemplateCfgCollection, MailTemplateInfo> {
        private Dictionary<string, MailTemplateInfo> mKeyInfoMap = new Dictionary<string, MailTemplateInfo>();
        
        public MailTemplateCfgCollection (){
    	}

        public override void LoadCollection(CfgRepo repo) {
            base.LoadCollection(repo, "MailTemplateCfg");

            foreach (var kv in this.mDataMap) {
                MailTemplateInfo info = kv.Value;
                // Add throws on a repeated or null Key, so each template Key must be unique.
                this.mKeyInfoMap.Add(info.Key, info);
            }
        }

        /// <summary>
        /// Returns null for an unknown key; a null key throws from TryGetValue.
        /// </summary>
        public MailTemplateInfo GetInfoByKey(string key) {
            MailTemplateInfo ret = null;
            this.mKeyInfoMap.TryGetValue(key, out ret);
            return ret;
        }
    }
}
