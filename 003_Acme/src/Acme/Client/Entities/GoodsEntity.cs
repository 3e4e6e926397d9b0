/*
 * Wraps one store goods entry. ParsePb takes the id and purchase count from a server message, then
 * looks up the static GoodsInfo config by that id. Every config-backed property reads through that
 * object, so ParsePb must run first. Until it does, or if the lookup returned null, those
 * properties throw NullReferenceException.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Newtonsoft.Json.Linq;
using System.Collections.Generic;
namespace Acme.Client.Entities
{
    public class GoodsEntity
    {
        /// <summary>
        /// Config for Id, set only by ParsePb.
        /// </summary>
        private GoodsInfo mGoodsInfo;
        public GoodsEntity() { }

        public int Id { get; set; }

        /// <summary>
        /// 已购买的次数
        /// </summary>
        public int BuyedCnt { get; set; }

        public GoodsInfo GoodsInfo { get { return mGoodsInfo; } }

        public int GoodsId { get { return mGoodsInfo.GoodsId; } }

        public int GoodsCat { get { return mGoodsInfo.GoodsCat; } }

        public int ItemTid { get { return mGoodsInfo.ItemTid; } }

        public int ItemCnt { get { return mGoodsInfo.ItemCnt; } }

        /// <summary>
        /// 金币价格, -1表示不能用此方式购买
        /// </summary>
        public int Price_Currency { get { return mGoodsInfo.Price_Currency; } }

        /// <summary>
        /// rmb价格, -1表示不能用此方式购买
        /// </summary>
        public int Price_Rmb { get { return mGoodsInfo.Price_Rmb; } }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get { return mGoodsInfo.Name; } }

        /// <summary>
        /// 描述
        /// </summary>
        public string Desc { get { return mGoodsInfo.Desc; } }

        public string DiscountIcon { get { return mGoodsInfo.DiscountIcon; } }

        /// <summary>
        /// 排序值
        /// </summary>
        public int Order { get { return mGoodsInfo.Order; } }

        public string Icon { get { return mGoodsInfo.Icon; } }

        public ItemInfo ItemInfo { get { return mGoodsInfo.ItemInfo; } }

        public JObject ExtraData { get { return mGoodsInfo.ExtraData; } }

        /// <summary>
        /// 每玩家最大购买次数， -1表无限制次数， 0永远不可购买, 1-一次性购买
        /// </summary>
        public int MaxBuyCngPerPlayer { get { return mGoodsInfo.MaxBuyCngPerPlayer; } }

        public List<GoodsNStepInfo> GoodsNStepList { get { return mGoodsInfo.GoodsNStepList; } }

        /// <summary>
        /// 获得当前剩余的Nstep次数对应的商品信息
        /// </summary>
        /// <returns></returns>
        public GoodsNStepInfo GetGoodsNStepInfo()
        {
            // Without a step list there is no step pricing, so null is returned.
            if (GoodsNStepList == null || GoodsNStepList.Count == 0)
            {
                return null;
            }
            // Step prices cycle by purchase count. For example, with 3 steps and 4 purchases the
            // next step is index 1.
            int idx = BuyedCnt % GoodsNStepList.Count;
            return GoodsNStepList[idx];
        }

        public void ParsePb(Store_GoodsData protoData)
        {
            Id = protoData.GoodsId;
            BuyedCnt = protoData.BuyedCnt;
            // The config is looked up after Id is set, so it belongs to the goods id in the
            // message.
            mGoodsInfo = Singleton<CommonStoreCfgCollection>.Instance.GetGoodsInfo(Id);
        }
    }
}
