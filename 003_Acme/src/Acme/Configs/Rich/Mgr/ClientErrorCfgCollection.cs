/*
 * Reads the "ClientErrorCodeCfg" file into a map from ErrorNum to row and turns an error number
 * into its Desc text. Numbers that are not in the table still get a readable string.
 */
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ClientErrorCfgCollection : Singleton<ClientErrorCfgCollection>, ICfgCollection
    {
        Dictionary<int, ClientErrorCodeInfo> mErrorCodeMap = new Dictionary<int, ClientErrorCodeInfo>();
        protected CfgRepo mRepo;

        public ClientErrorCfgCollection()
        {

        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientErrorCodeCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ClientErrorCodeInfo ccfg = new ClientErrorCodeInfo();
                ccfg.Deserialize(jo);
                // Dictionary.Add throws if two rows share an ErrorNum.
                mErrorCodeMap.Add(ccfg.ErrorNum, ccfg);
            }
        }

        public string ErrorDesc(int errorNum)
        {
            if (!mErrorCodeMap.ContainsKey(errorNum))
            {
                // Unknown numbers fall back to a tagged string, for example 42 becomes
                // "Client:42", so callers never get null.
                return "Client:" + errorNum.ToString();
            }

            return mErrorCodeMap[errorNum].Desc;
        }
    }
}
