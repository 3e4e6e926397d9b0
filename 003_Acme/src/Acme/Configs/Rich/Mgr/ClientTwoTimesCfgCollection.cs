/*
 * Reads the "ClientTwoTimesCfg" file into its own dictionary keyed by Id and returns rows by that
 * id.
 */
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientTwoTimesCfgCollection : Singleton<ClientTwoTimesCfgCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;
        Dictionary<int, ClientTwoTimesInfo> mMap = new Dictionary<int, ClientTwoTimesInfo>();

        public ClientTwoTimesCfgCollection()
        {

        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientTwoTimesCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientTwoTimesInfo ccfg = new ClientTwoTimesInfo();
                ccfg.Deserialize(jo);
                // Dictionary.Add throws if two rows share an Id.
                mMap.Add(ccfg.Id, ccfg);
            }
        }

        public ClientTwoTimesInfo GetRow(int key)
        {
            // An unknown key throws KeyNotFoundException instead of returning null.
            return mMap[key];
        }
    }
}
