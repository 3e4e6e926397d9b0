/*
 * Loads RdStoreCfg goods rows into the random pool this class inherits, and serves draws and id
 * lookups from it. Instead of a Singleton base, the class keeps its own instance, created on first
 * access. Each JSON row becomes an RdGoodsInfo that is added to the pool. RandomGoodsList draws
 * without weights, and GetGoodsInfo searches the pool's backing list linearly.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.Rich;                                                    


namespace Acme.Configs.Rich.Mgr
{
    public class RdStoreCfgCollection : RandomPool<RdGoodsInfo>,ICfgCollection
    {
        protected CfgRepo mRepo;

        public RdStoreCfgCollection()
        {}
        protected static RdStoreCfgCollection mInstance = null;
        /// <summary>
        /// Creates the instance the first time the property is read.
        /// </summary>
        public static RdStoreCfgCollection Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new RdStoreCfgCollection();
                }
                return mInstance;
            }
        }


        public void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "RdStoreCfg");
        }

        /// <summary>
        /// Reads each row into a new RdGoodsInfo and adds it to this pool in file order.
        /// </summary>
        public void LoadCollection(CfgRepo repo,string fileName)
        {
            mRepo = repo;
            JArray datalist = mRepo.ReadCfgFile(fileName);
            foreach (JObject item in datalist)
            {
                RdGoodsInfo tGoodsInfo = new RdGoodsInfo();
                tGoodsInfo.Deserialize(item);
                this.Add(tGoodsInfo);
            }
        }

        /// <summary>
        /// Forwards to the pool's unweighted draw of num goods.
        /// </summary>
        public List<RdGoodsInfo> RandomGoodsList(int num)
        {
            return RandomItemsOfNoWeight(num);
        }

        /// <summary>
        /// Returns the first row with a matching GoodsId, typed as its GoodsInfo base, or null when
        /// none matches.
        /// </summary>
        public GoodsInfo GetGoodsInfo(int goodsId)
        {
            foreach (RdGoodsInfo retInfo in mWeightPackList)
            {
                if (retInfo.GoodsId == goodsId)
                {
                    return retInfo;
                }
            }
            return null;
        }
    }
}
