/*
 * Reads the "GameErrCodeCfg" file into a map from ErrId to row and turns an error number into its
 * Desc text. Numbers that are not in the table still get a readable string.
 */
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Configs.Rich.Mgr
{
    public class ErrCodeCfgCollection : Singleton<ErrCodeCfgCollection>, ICfgCollection
    {
        protected CfgRepo mRepo;
        Dictionary<int, ErrCodeInfo> mErrorCodeMap = new Dictionary<int, ErrCodeInfo>();

        public ErrCodeCfgCollection()
        {
          
        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "GameErrCodeCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach(Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                ErrCodeInfo ccfg = new ErrCodeInfo();
                ccfg.Deserialize(jo);
                // Dictionary.Add throws if two rows share an ErrId.
                mErrorCodeMap.Add(ccfg.ErrId, ccfg);
            }
        }

        public string ErrorDesc(int errorNum)
        { 
            if(!mErrorCodeMap.ContainsKey(errorNum))
            {
                // Unknown numbers fall back to a tagged string, for example 7 becomes "Server:7",
                // which keeps them apart from the "Client:" strings elsewhere.
                return "Server:" + errorNum.ToString();
            }

            return mErrorCodeMap[errorNum].Desc;
        }
    }
}
