/*
 * Reads the "ClientFightGuideCfg" file into a two-level index: CarbonId first, then Name, then the
 * list of rows in file order. GetMap hands back the name map for a single carbon.
 */
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientFightGuideCfgCollection : Singleton<ClientFightGuideCfgCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;
        /// <summary>
        /// Outer key is CarbonId. Inner key is Name. Each inner list holds the rows sharing both
        /// values, in file order.
        /// </summary>
        Dictionary<int, Dictionary<string, List<ClientFightGuideCfg>>> mCarbonMap = new Dictionary<int, Dictionary<string, List<ClientFightGuideCfg>>>();

        public ClientFightGuideCfgCollection()
        {

        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientFightGuideCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientFightGuideCfg ccfg = new ClientFightGuideCfg();
                ccfg.Deserialize(jo);

                // Both branches end with the row in dic[Name]. The first branch only adds the
                // outer entry before doing so.
                if(!mCarbonMap.ContainsKey(ccfg.CarbonId))
                {
                    Dictionary<string, List<ClientFightGuideCfg>> dic = new Dictionary<string, List<ClientFightGuideCfg>>();
                    mCarbonMap.Add(ccfg.CarbonId, dic);

                    // The dictionary was created just above and is still empty, so this test
                    // always takes the first branch.
                    if (!dic.ContainsKey(ccfg.Name))
                    {
                        List<ClientFightGuideCfg> lst = new List<ClientFightGuideCfg>();
                        lst.Add(ccfg);
                        dic.Add(ccfg.Name, lst);
                    }
                    else
                    {
                        dic[ccfg.Name].Add(ccfg);
                    }
                }
                else
                {
                    Dictionary<string, List<ClientFightGuideCfg>> dic = mCarbonMap[ccfg.CarbonId];
                    if (!dic.ContainsKey(ccfg.Name))
                    {
                        List<ClientFightGuideCfg> lst = new List<ClientFightGuideCfg>();
                        lst.Add(ccfg);
                        dic.Add(ccfg.Name, lst);
                    }
                    else
                    {
                        dic[ccfg.Name].Add(ccfg);
                    }
                }
            }
        }

        /// <summary>
        /// Returns null for a carbon with no rows. Otherwise it returns the live inner dictionary.
        /// </summary>
        public Dictionary<string, List<ClientFightGuideCfg>> GetMap(int carbonId)
        {
            if(mCarbonMap.ContainsKey(carbonId))
            {
                return mCarbonMap[carbonId];
            }
            return null;
        }
    }
}
