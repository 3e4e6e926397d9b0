/*
 * Reads the "ClientHomeGuideCfg" file and groups its rows by Name, in file order. GetGuideInfoList
 * returns the group for one name.
 */
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientHomeGuideCollection : Singleton<ClientHomeGuideCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;
        Dictionary<string, List<ClientHomeGuideInfo>> mMap = new Dictionary<string, List<ClientHomeGuideInfo>>();

        public ClientHomeGuideCollection()
        {
        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientHomeGuideCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientHomeGuideInfo ccfg = new ClientHomeGuideInfo();
                ccfg.Deserialize(jo);
                // The first row with a given Name starts that name's list. Later rows with the
                // same Name are appended, so the list order matches the file.
                if (!mMap.ContainsKey(ccfg.Name))
                {
                    List<ClientHomeGuideInfo> lst = new List<ClientHomeGuideInfo>();
                    lst.Add(ccfg);
                    mMap.Add(ccfg.Name, lst);
                }
                else
                {
                    mMap[ccfg.Name].Add(ccfg);
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown name. Otherwise it returns the stored list itself, so
        /// changes by a caller persist.
        /// </summary>
        public List<ClientHomeGuideInfo> GetGuideInfoList(string name)
        {
            if (mMap.ContainsKey(name))
            {
                return mMap[name];
            }
            return null;
        }
    }
}
