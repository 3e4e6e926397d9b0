/*
 * Keeps the soul-store goods from RdStore_LingHunCfg in a random pool of their own, apart from the
 * ordinary random store's pool. The pool is reached through a lazily created instance, and each
 * row is deserialized into an RdGoodsInfo and added to it. RandomGoodsList makes unweighted draws
 * from this pool only, and GetGoodsInfo looks goods up by id in this pool only.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Acme.Server.Common;
using Acme.Server.Common.Extend;
using Acme.Configs.Rich;                                                    


namespace Acme.Configs.Rich.Mgr
{
    public class RdStore_LingHunCfgCollection : RandomPool<RdGoodsInfo>, ICfgCollection
    {
        protected CfgRepo mRepo;

        public RdStore_LingHunCfgCollection()
        {}
        protected static RdStore_LingHunCfgCollection mInstance = null;
        /// <summary>
        /// Created on the first read of the property.
        /// </summary>
        public static RdStore_LingHunCfgCollection Instance
        {
            get
            {
                if (mInstance == null)
                {
                    mInstance = new RdStore_LingHunCfgCollection();
                }
                return mInstance;
            }
        }


        public void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "RdStore_LingHunCfg");
        }

        /// <summary>
        /// Rows are added in file order, each as a new RdGoodsInfo.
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
        /// Delegates to the pool's unweighted draw of num goods.
        /// </summary>
        public List<RdGoodsInfo> RandomGoodsList(int num)
        {
            return RandomItemsOfNoWeight(num);
        }

        /// <summary>
        /// Linear search of the pool's backing list; returns the first row whose GoodsId matches,
        /// or null.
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
