/*
 * Loads SettingsCfg rows and indexes them by their Key string, so that GetInfoByKey can fetch a
 * row by name.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class SettingsCfgCollection : CfgCollectionBase<SettingsCfgCollection, SettingsInfo>
    {
        /// <summary>
        /// Filled after the base load; two rows with the same Key make Add throw.
        /// </summary>
        private Dictionary<string, SettingsInfo> mKeyInfoMap = new Dictionary<string, SettingsInfo>();

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "SettingsCfg");
            foreach (var keyValue in mDataMap)
            {
                var info = keyValue.Value;
                mKeyInfoMap.Add(info.Key, info);
            }
        }

        /// <summary>
        /// Returns null for an unknown key.
        /// </summary>
        public SettingsInfo GetInfoByKey(string key)
        {
            SettingsInfo info = null;
            mKeyInfoMap.TryGetValue(key, out info);
            return info;
        }
    }
}
