/*
 * Loads the GlobalCfg rows through the base collection, then builds a second index from each row's
 * Key string to the row. GetInfoByKey reads that index. GetLang reads a row's value as a string
 * through it and caches the result in a separate dictionary the first time it is asked for.
 */
using Acme.Configs.Rich;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class GlobalCfgCollection : CfgCollectionBase<GlobalCfgCollection, GlobalInfo>
    {
        /// <summary>
        /// Keys of GlobalCfg rows that callers look up by nameof.
        /// </summary>
        public enum Key
        {
            CostDiamond_灵魂商店手动刷新,
            ForceRefreshRdStoreNeed,
        }

        /// <summary>
        /// Filled only in LoadCollection; two rows sharing the same Key make Dictionary.Add throw
        /// while loading.
        /// </summary>
        private Dictionary<string, GlobalInfo> mKeyInfoMap = new Dictionary<string, GlobalInfo>();
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "GlobalCfg");

            foreach (var keyValue in mDataMap)
            {
                var info = keyValue.Value;
                mKeyInfoMap.Add(info.Key, info);
            }
        }

        /// <summary>
        /// An unknown key leaves info at its default, so the result is null; a null key makes
        /// TryGetValue throw.
        /// </summary>
        public GlobalInfo GetInfoByKey(string key)
        {
            GlobalInfo info = null;
            mKeyInfoMap.TryGetValue(key, out info);
            return info;
        }

        private Dictionary<string, string> mLangDict = new Dictionary<string, string>();
        /// <summary>
        /// On a hit, the converted string is cached, so GetVal runs once per key. A key with no row
        /// returns string.Empty and is not cached, so each later call repeats the lookup.
        /// </summary>
        public string GetLang(string langKey)
        {
            string retStr = string.Empty;
            if (!mLangDict.ContainsKey(langKey))
            {
                var tInfo = GetInfoByKey(langKey);
                if (tInfo != null)
                {
                    mLangDict.Add(langKey, tInfo.GetVal<string>());
                    retStr = mLangDict[langKey];
                }
            }
            else
            {
                retStr = mLangDict[langKey];
            }

            return retStr;


        }
    }
}
