/*
 * Loads the "ClientStringCfg" rows through the base class, keyed by id, and adds a second index by
 * Name. Content is served by either key, and the name lookup throws when the name is missing.
 */
using System;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientStringCfgCollection : CfgCollectionBase<ClientStringCfgCollection, ClientString>
    {
        Dictionary<string, ClientString> mNameInfoMap = new Dictionary<string, ClientString>();
        public ClientStringCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientStringCfg");
            // Clearing first lets a repeated load rebuild the index without duplicate-key
            // failures.
            mNameInfoMap.Clear();
            foreach (var t1 in mDataMap)
            {
                ClientString ccfg = t1.Value;
                // Dictionary.Add throws if two rows share a Name.
                mNameInfoMap.Add(ccfg.Name, ccfg);
            }
        }

        public ClientString GetInfoByName(string name)
        {
            ClientString ret = null;
            // Returns null for an unknown name. GetContentByName relies on this to decide whether
            // to throw.
            mNameInfoMap.TryGetValue(name, out ret);
            return ret;
        }

        public string GetContentById(int id)
        {
            ClientString cfg = GetCfgRow(id);
            return cfg.GetContent();
        }

        public string GetContentByName(string name)
        {
            string ret = string.Empty;
            ClientString info = GetInfoByName(name);
            if (info != null)
            {
                ret = info.GetContent();
            }
            else
            {
                // Unlike GetInfoByName, a missing name throws here, so the empty default set above
                // is never returned.
                throw new Exception("找不到ClientString，Key = " + name);
            }
            return ret;
        }
    }
}
