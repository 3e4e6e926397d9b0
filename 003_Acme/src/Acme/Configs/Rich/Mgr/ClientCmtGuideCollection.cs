/*
 * Reads the "ClientCmtGuideCfg" file and groups its rows by Name. Each name maps to a list in file
 * order.
 */
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientCmtGuideCollection : Singleton<ClientCmtGuideCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;
        Dictionary<string, List<ClientCmtGuideCfg>> mMap = new Dictionary<string, List<ClientCmtGuideCfg>>();

        public ClientCmtGuideCollection()
        {

        }

        /// <summary>
        /// Hands out the live dictionary, so changes made by a caller show up in every later
        /// lookup.
        /// </summary>
        public Dictionary<string, List<ClientCmtGuideCfg>> GetMap()
        {
            return mMap;
        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientCmtGuideCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientCmtGuideCfg ccfg = new ClientCmtGuideCfg();
                ccfg.Deserialize(jo);
                // The first row with a given Name creates that name's list. Later rows with the
                // same Name are appended in file order.
                if(!mMap.ContainsKey(ccfg.Name))
                {
                    List<ClientCmtGuideCfg> lst = new List<ClientCmtGuideCfg>();
                    lst.Add(ccfg);
                    mMap.Add(ccfg.Name, lst);
                }
                else
                {
                    mMap[ccfg.Name].Add(ccfg);
                }
            }
        }

        public List<ClientCmtGuideCfg> GetRow(string key)
        {
            // An unknown key throws KeyNotFoundException. Callers must know that the name exists.
            return mMap[key];
        }
    }
}
