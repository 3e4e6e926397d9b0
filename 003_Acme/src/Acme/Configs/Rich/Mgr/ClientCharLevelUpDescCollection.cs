/*
 * Reads the "ClientCharLevelUpDesc" file into a map keyed by LevelUpKey and answers text and ratio
 * lookups from it. The two-argument LoadCollection declared here takes the place of the base one
 * for calls from this class, so only mMap is filled.
 */
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientCharLevelUpDescCollection : CfgCollectionBase<ClientCharLevelUpDescCollection, ClientCharLevelUpDesc>
    {
        Dictionary<string, ClientCharLevelUpDesc> mMap = new Dictionary<string, ClientCharLevelUpDesc>();
        public ClientCharLevelUpDescCollection()
            : base()
        {

        }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientCharLevelUpDesc");
        }

        /// <summary>
        /// Does not call the base version, so the base row map is not filled by this load.
        /// Dictionary.Add throws if two rows share a LevelUpKey.
        /// </summary>
        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientCharLevelUpDesc ccfg = new ClientCharLevelUpDesc();
                ccfg.Deserialize(jo);
                mMap.Add(ccfg.LevelUpKey, ccfg);
            }
        }

        /// <summary>
        /// Returns null for an unknown key.
        /// </summary>
        public ClientCharLevelUpDesc GetCfg(string key)
        {
            if (mMap.ContainsKey(key))
            {
                return mMap[key];
            }
            return null;
        }

        public string GetDesc(string key)
        {
            if (mMap.ContainsKey(key))
            {
                // Returns Desc2, not any other description field. An unknown key gives an empty
                // string.
                return mMap[key].Desc2;
            }
            else
            {
                return string.Empty;
            }
        }

        public int GetRatio(string key)
        {
            if (mMap.ContainsKey(key))
            {
                return mMap[key].Ratio;
            }
            else
            { 
                // An unknown key gives 1 rather than 0.
                return 1;
            }
        }
    }
}
