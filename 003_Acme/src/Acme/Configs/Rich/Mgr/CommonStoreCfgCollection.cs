/*
 * Reads the "CommonStoreCfg" file into a plain list of GoodsInfo in file order, with no index.
 * Lookups by goods id scan that list. A fixed goods id is also exposed as a constant.
 */
using Acme.Server.Common;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Configs.Rich.Mgr
{
    public class CommonStoreCfgCollection : Singleton<CommonStoreCfgCollection>, ICfgCollection
    {
        /// <summary>
        /// A list, not a dictionary, so duplicate GoodsId values are kept. Lookups by id return
        /// only the first one.
        /// </summary>
        List<GoodsInfo> mGoodsList = new List<GoodsInfo>();

        /// <summary>
        /// 获取商品列表
        /// </summary>
        public List<GoodsInfo> GoodsList
        {
            get
            {
                return mGoodsList;
            }
        }

        protected CfgRepo mRepo;
        public CommonStoreCfgCollection()
        {
           
        }

        public virtual void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "CommonStoreCfg");
        }

        public virtual void LoadCollection(CfgRepo repo, string fileName)
        {
            mRepo = repo;
            foreach (Newtonsoft.Json.Linq.JObject jo in mRepo.ReadCfgFile(fileName))
            {
                GoodsInfo ccfg = new GoodsInfo();
                ccfg.Deserialize(jo);
                // Rows are appended without clearing, so each load adds to what is already there.
                GoodsList.Add(ccfg);
            }
        }

        /// <summary>
        /// 指定Id查找商品
        /// </summary>
        /// <param name="goodsId"> 商品Id </param>
        /// <returns> 指定的商品信息 </returns>
        public GoodsInfo GetGoodsInfo(int goodsId)
        {
            // Linear scan. It returns the first row in file order whose GoodsId matches, or the
            // type's default when none does.
            return GoodsList.FirstOrDefault(x => x.GoodsId == goodsId);
        }

        /// <summary>
        /// 免费抽奖商品Id
        /// </summary>
        public int GoodsId_MianFeiChouJiang
        {
            get 
            {
                // A fixed number in code, not read from the store file.
                return 1009001;
            }
        }
    }
}
