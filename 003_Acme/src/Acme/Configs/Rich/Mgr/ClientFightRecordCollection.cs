/*
 * Loads the "ClientFightRecordCfg" rows through the base class, then copies each row's Key and
 * Value into a string map. GetValueByKey reads only that map.
 */
using System;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientFightRecordCollection : CfgCollectionBase<ClientFightRecordCollection, ClientFightRecord>
    {
        Dictionary<string, string> mMap = new Dictionary<string, string>();

        public ClientFightRecordCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientFightRecordCfg");
            // Clearing first lets a repeated load rebuild the map instead of failing on keys
            // already present.
            mMap.Clear();
            foreach (var t1 in mDataMap)
            {
                ClientFightRecord ccfg = t1.Value;
                // Dictionary.Add throws if two rows share a Key.
                mMap.Add(ccfg.Key, ccfg.Value);
            }
        }

        public string GetValueByKey(string key)
        {
            string ret = string.Empty;

            if (mMap.ContainsKey(key))
            {
                ret = mMap[key];
            }
            else
            {
                // A missing key throws instead of returning the empty default set above, so
                // callers must pass known keys.
                throw new Exception("找不到ClientFightRecord，Key = " + key);
            }
            return ret;
        }
    }
}
