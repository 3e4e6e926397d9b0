/*
 * Client-side store service for two stores, the common store and the LingHun store. Each Req
 * method builds a protocol message and sends it on the shared socket. The matching Resp handler,
 * bound in Init, receives the server reply and checks ErrCode with ErrInfo.CheckIsSucc. On success
 * a handler may refill or patch the cached common goods list, raise a public event, or call a
 * one-shot callback saved by the Req method. The order-id and pay-success replies also pass data
 * to the U8 payment and analytics SDK. Init must run before any reply can reach these handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acme.Client.Net;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Client.Entities;
using UnityEngine;

namespace Acme.Client.Svc
{
    class StoreSvc : Singleton<StoreSvc>
    {
        #region
        public static readonly int PHY_GOODSID = 1000001;
        #endregion
        #region base data
        public bool CanBuyCurrency = true;
        /// <summary>
        /// Cache of common store goods. RespGetCommonGoodsList replaces its contents,
        /// RespGetGoodsData patches entries in place, and Clear empties it. CommonGoodsList exposes
        /// this same list object, so readers see later refills and can also modify the cache
        /// directly.
        /// </summary>
        private List<GoodsEntity> mCommonGoodsList = new List<GoodsEntity>();
        #endregion
        #region callback
        /// <summary>
        /// Each callback field holds only the callback from the latest call to its Req method. If a
        /// second request of the same kind is sent before the first reply arrives, the first
        /// callback is overwritten. The first reply then goes to the second caller, and the second
        /// reply finds the field empty.
        /// </summary>
        private Action<SC_LingHunStore_DuiHuan> mDuiHuan_LingHunCb;
        private Action<SC_LingHunStore_Buy> mBuy_LingHunCb;
        private Action<SC_LingHunStore_GetGoodsData> mGetGoodsData_LingHunCb;
        private Action<SC_Store_Buy> mBuyCb;
        private Action mGetOrderIdCb;
        #endregion

        #region override
        /// <summary>
        /// Binds every server reply id, seven for the common store and five for the LingHun store,
        /// to its private handler on the shared socket service. Replies that arrive before this
        /// runs reach none of these handlers, so no events or callbacks fire for them.
        /// </summary>
        public override void Init()
        {
            var socketSvc = NetSvc.SocketSvcInstance;
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_Store_GetCommonGoodsList>(
                CMD_Store.CMD_SC_Store_GetCommonGoodsList, RespGetCommonGoodsList));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_Store_GetRefreshedGoodsList>(
                CMD_Store.CMD_SC_Store_GetRefreshedGoodsList, RespGetRefreshedGoodsList_Rd));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_Store_Buy>(
                            CMD_Store.CMD_SC_Store_Buy, RespBuy));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_Store_GetOrderId>(
                CMD_Store.CMD_SC_Store_GetOrderId, RespGetOrderId));
            // 服务器返回完成支付数据（区分该数据是否已成功处理过）
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_Store_PaySucc>(
                CMD_Store.CMD_SC_Store_PaySucc, RespPaySucc));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_Store_MatualRefresh>(
    CMD_Store.CMD_SC_Store_MatualRefresh, RespMatualRefresh_Rd));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_Store_GetGoodsData>(
    CMD_Store.CMD_SC_Store_GetGoodsData, RespGetGoodsData));

            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_LingHunStore_DuiHuan>(
 CMD_LingHunStore.CMD_SC_LingHunStore_DuiHuan, RespDuiHuan_LingHun));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_LingHunStore_GetRefreshedGoodsList>(
                CMD_LingHunStore.CMD_SC_LingHunStore_GetRefreshedGoodsList, RespGetRefreshedGoodsList_LingHun));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_LingHunStore_Buy>(
 CMD_LingHunStore.CMD_SC_LingHunStore_Buy, RespBuy_LingHun));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_LingHunStore_MatualRefresh>(
CMD_LingHunStore.CMD_SC_LingHunStore_MatualRefresh, RespMatualRefresh_LingHun));
            socketSvc.AddCommand(new Acme.Client.Net.Command<SC_LingHunStore_GetGoodsData>(
                CMD_LingHunStore.CMD_SC_LingHunStore_GetGoodsData, RespGetGoodsData_LingHun));
        }
        /// <summary>
        /// Empties only the cached common goods list. Pending callbacks and event subscribers are
        /// kept.
        /// </summary>
        public void Clear()
        {
            mCommonGoodsList.Clear();
        }
        public List<GoodsEntity> CommonGoodsList { get { return mCommonGoodsList; } }

        #endregion
        #region events
        public event Action<Store_GoodsData> Event_GoodsDataChanged;
        /// <summary>
        /// Returns a new list holding the cached entries that pass the filter, sorted ascending by
        /// Order. For example, entries with Order 3, 1, 2 come back as 1, 2, 3. The list is new but
        /// the entities are shared with the cache. A null filter throws only once there is at least
        /// one entry to test, so with an empty cache it returns an empty list.
        /// </summary>
        public List<GoodsEntity> GetCommonGoodsList(
    Func<GoodsEntity, bool> filter)
        {
            var res = Singleton<StoreSvc>.Instance.CommonGoodsList.Where(x => filter(x)).OrderBy(x => x.Order).ToList();
            return res;
        }
        public GoodsEntity GetCommonGoods(int goodsId)
        {
            // Linear search of the cache. Returns null when no entry has the id, which includes
            // the case where the list has not been loaded yet.
            return CommonGoodsList.FirstOrDefault(x => x.GoodsId == goodsId);
        }
        private void RaiseEvent_GoodsDataChanged(Store_GoodsData goods)
        {
            // The null check skips raising when nobody has subscribed.
            if (Event_GoodsDataChanged != null)
            {
                Event_GoodsDataChanged(goods);
            }
        }
        #endregion
        #region ReqMatualRefresh_Rd
        #region req
        public void ReqMatualRefresh_Rd()
        {
            CS_Store_MatualRefresh req = new CS_Store_MatualRefresh();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_MatualRefresh, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// On success this handler neither changes state nor raises an event. Only a failed reply
        /// has a visible effect, a server error toast.
        /// </summary>
        private void RespMatualRefresh_Rd(SocketSvc session,
            string cmdId, SC_Store_MatualRefresh protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }
        #endregion
        #endregion
        #region ReqGetRefreshedGoodsList_Rd
        #region event
        public event Action<SC_Store_GetRefreshedGoodsList> Event_GetRefreshedGoodsList_Rd;

        #endregion
        #region req
        /// <summary>
                /// 请求刷新数据
                /// </summary>
        public void ReqGetRefreshedGoodsList_Rd()
        {
            CS_Store_GetRefreshedGoodsList req = new CS_Store_GetRefreshedGoodsList();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_GetRefreshedGoodsList, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// The whole reply goes to subscribers unchanged, and only when the reply succeeded.
        /// Nothing is cached here.
        /// </summary>
        private void RespGetRefreshedGoodsList_Rd(SocketSvc session,
            string cmdId, SC_Store_GetRefreshedGoodsList protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            if (Event_GetRefreshedGoodsList_Rd != null)
            {
                Event_GetRefreshedGoodsList_Rd(protoData);
            }
        }
        #endregion
        #endregion
        #region ReqDuiHuan_LingHun
        #region event
        public event Action<SC_LingHunStore_DuiHuan> Event_ExchangeSucc;

        #endregion
        #region req
        /// <summary>
        /// 请求兑换
        /// </summary>
        /// <param name="eid"></param>
        /// <param name="cnt"></param>
        public void ReqDuiHuan_LingHun(long eid, int cnt, Action<SC_LingHunStore_DuiHuan> cb = null)
        {
            // The callback is stored before the request is sent, so it is already in place when
            // the reply arrives.
            mDuiHuan_LingHunCb = cb;
            CS_LingHunStore_DuiHuan req = new CS_LingHunStore_DuiHuan()
            {
                Eid = eid,
                Cnt = cnt
            };
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_LingHunStore.CMD_CS_LingHunStore_DuiHuan, req);
        }
        #endregion
        #region resp
        /// <summary>
        /// Only a successful reply raises Event_ExchangeSucc, but the stored callback gets both
        /// failed and successful replies. Callers must therefore read ErrCode themselves.
        /// </summary>
        private void RespDuiHuan_LingHun(SocketSvc session,
            string cmdId, SC_LingHunStore_DuiHuan protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else if (Event_ExchangeSucc != null)
            {
                Event_ExchangeSucc(protoData);
            }
            if (mDuiHuan_LingHunCb != null)
            {
                // The field is copied and cleared before the callback runs, so the callback fires
                // at most once per reply. If the callback starts a new exchange, the new callback
                // it stores is not wiped afterwards.
                var cb = mDuiHuan_LingHunCb;
                mDuiHuan_LingHunCb = null;
                cb(protoData);
            }
        }
        #endregion
        #endregion
        #region ReqGetRefreshedGoodsList_LingHun
        #region event
        public event Action<SC_LingHunStore_GetRefreshedGoodsList> Event_GetRefreshedGoodsList_LingHun;

        #endregion
        #region req
        /// <summary>
        /// 请求刷新商品
        /// </summary>
        public void ReqGetRefreshedGoodsList_LingHun()
        {
            var req = new CS_LingHunStore_GetRefreshedGoodsList();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_LingHunStore.CMD_CS_LingHunStore_GetRefreshedGoodsList, req);
        }
        #endregion
        #region resp
        private void RespGetRefreshedGoodsList_LingHun(SocketSvc session,
            string cmdId, SC_LingHunStore_GetRefreshedGoodsList protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            if (Event_GetRefreshedGoodsList_LingHun != null)
            {
                Event_GetRefreshedGoodsList_LingHun(protoData);
            }
        }
        #endregion
        #endregion
        #region ReqBuy_LingHun
        #region req
        /// <summary>
        /// Stores the one-shot callback and sends the goods id and count for a LingHun store
        /// purchase.
        /// </summary>
        public void ReqBuy_LingHun(int goodsId, int cnt, Action<SC_LingHunStore_Buy> cb = null)
        {
            mBuy_LingHunCb = cb;
            CS_LingHunStore_Buy req = new CS_LingHunStore_Buy()
            {
                GoodsId = goodsId,
                Cnt = cnt
            };
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_LingHunStore.CMD_CS_LingHunStore_Buy, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// On success shows the shared buy-success toast and raises Event_BuyGoodsSucc, the same
        /// event a common-store purchase raises. Subscribers get only the goods id, so they cannot
        /// tell which store the purchase came from. The callback runs after the toast and event,
        /// whether the reply succeeded or failed.
        /// </summary>
        private void RespBuy_LingHun(SocketSvc session,
            string cmdId, SC_LingHunStore_Buy protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(
                    Singleton<ClientStringCfgCollection>.Instance.GetContentById(
                    ClientStr.Buy_Succes));
                RaiseEvent_BuyGoodsSucc(protoData.GoodsId);
            }
            if (mBuy_LingHunCb != null)
            {
                var cb = mBuy_LingHunCb;
                mBuy_LingHunCb = null;
                cb(protoData);
            }
        }
        #endregion
        #endregion
        #region ReqMatualRefresh_LingHun
        #region req
        public void ReqMatualRefresh_LingHun()
        {
            CS_LingHunStore_MatualRefresh req = new CS_LingHunStore_MatualRefresh();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_LingHunStore.CMD_CS_LingHunStore_MatualRefresh, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// Like the common-store manual refresh reply, this does nothing on success and shows a
        /// toast on failure.
        /// </summary>
        private void RespMatualRefresh_LingHun(SocketSvc session,
            string cmdId, SC_LingHunStore_MatualRefresh protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
        }
        #endregion
        #endregion
        #region ReqGetGoodsData_LingHun
        #region req
        /// <summary>
        /// The reply reaches the caller only through the callback; no event is raised for LingHun
        /// goods data.
        /// </summary>
        public void ReqGetGoodsData_LingHun(int goodsId,
            Action<SC_LingHunStore_GetGoodsData> cb = null)
        {
            mGetGoodsData_LingHunCb = cb;
            CS_LingHunStore_GetGoodsData req = new CS_LingHunStore_GetGoodsData()
            {
                GoodsId = goodsId
            };
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_LingHunStore.CMD_CS_LingHunStore_GetGoodsData, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// Failure shows a toast, but the callback is still called afterwards with the failed
        /// reply. The LingHun goods data is not cached anywhere in this class.
        /// </summary>
        private void RespGetGoodsData_LingHun(SocketSvc session,
            string cmdId, SC_LingHunStore_GetGoodsData protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mGetGoodsData_LingHunCb != null)
            {
                var cb = mGetGoodsData_LingHunCb;
                mGetGoodsData_LingHunCb = null;
                cb(protoData);
            }
        }
        #endregion
        #endregion
        #region ReqGetCommonGoodsList
        #region req
        public void ReqGetCommonGoodsList()
        {
            CS_Store_GetCommonGoodsList req = new CS_Store_GetCommonGoodsList();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_GetCommonGoodsList, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// Replaces the whole cached list with the reply's goods. On error the old list is kept
        /// unchanged. An empty GoodsList leaves the cache empty.
        /// </summary>
        private void RespGetCommonGoodsList(SocketSvc session,
                    string cmdId, SC_Store_GetCommonGoodsList protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            // Clearing first keeps repeated list requests from piling up duplicate entries.
            mCommonGoodsList.Clear();
            foreach (var goods in protoData.GoodsList)
            {
                var entity = new GoodsEntity();
                entity.ParsePb(goods);
                mCommonGoodsList.Add(entity);
            }
        }
        #endregion
        #endregion
        #region ReqGetGoodsData
        #region req
        public void ReqGetGoodsData()
        {
            CS_Store_GetGoodsData req = new CS_Store_GetGoodsData();
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_GetGoodsData, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// Unlike the other handlers, a failed reply here returns with no toast. On success the
        /// matching cached entity is updated in place, so lists returned earlier by
        /// GetCommonGoodsList also show the new values. The change event is raised with the raw
        /// data even when no cached entity matched.
        /// </summary>
        private void RespGetGoodsData(SocketSvc session,
            string cmdId, SC_Store_GetGoodsData protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                return;
            }
            var curEntity = GetCommonGoods(protoData.GoodsData.GoodsId);
            if (curEntity != null)
            {
                curEntity.ParsePb(protoData.GoodsData);
            }
            RaiseEvent_GoodsDataChanged(protoData.GoodsData);
        }
        #endregion
        #endregion

        #region ReqBuy
        #region events
        /// <summary>
        /// Raised by both RespBuy and RespBuy_LingHun, with the purchased goods id as its only
        /// argument.
        /// </summary>
        public event Action<int> Event_BuyGoodsSucc;
        private void RaiseEvent_BuyGoodsSucc(int goodsId)
        {
            if (Event_BuyGoodsSucc != null)
            {
                Event_BuyGoodsSucc(goodsId);
            }
        }
        #endregion
        #region req
        /// <summary>
        /// Stores the one-shot callback and sends goods id, count and the isUseCurrency flag. The
        /// reply echoes the flag, and RespBuy uses it to scale the analytics amount.
        /// </summary>
        public void ReqBuy(int goodsId, int cnt, bool isUseCurrency,
            Action<SC_Store_Buy> cb = null)
        {
            mBuyCb = cb;
            CS_Store_Buy req = new CS_Store_Buy()
            {
                GoodsId = goodsId,
                Cnt = cnt,
                IsUseCurrency = isUseCurrency
            };
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_Buy, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// On success shows the buy-success toast, raises Event_BuyGoodsSucc, then reports the
        /// purchase to analytics. The callback runs last in both the success and failure cases.
        /// </summary>
        private void RespBuy(SocketSvc session,
            string cmdId, SC_Store_Buy protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(
                    Singleton<ClientStringCfgCollection>.Instance.GetContentById(
                    ClientStr.Buy_Succes));
                RaiseEvent_BuyGoodsSucc(protoData.GoodsId);
                // 统计购买事件
                int coinOfBuy = protoData.Price;
                // The amount sent to analytics depends on the IsUseCurrency flag in the reply, not
                // on the one sent. When it is true the price is passed as is. When it is false the
                // price is multiplied by 100, so a price of 5 is reported as 500.
                if (protoData.IsUseCurrency)
                {
                    coinOfBuy = protoData.Price;
                }
                else
                {
                    coinOfBuy = protoData.Price * 100;
                }
                U8SDKInterface.Instance.Ana_Buy(protoData.GoodsId.ToString(), protoData.Cnt, coinOfBuy);
            }
            if (mBuyCb != null)
            {
                var cb = mBuyCb;
                mBuyCb = null;
                cb(protoData);
            }
        }
        #endregion
        #endregion

        #region RequestOrderId
        #region req
        /// <summary>
        /// The channel id falls back to -1 when SysSvc has no package info. The payChannel string
        /// travels to the server in the Extension field and comes back in the reply.
        /// </summary>
        public void ReqGetOrderId(int goodsId, string payChannel, Action cb = null)
        {
            mGetOrderIdCb = cb;
            var pkgInfo = Singleton<SysSvc>.Instance.PkgInfo;
            int channelId = -1;
            // Without this null check, reading ChannelId with no package info would throw before
            // the request is sent.
            if (pkgInfo != null) channelId = pkgInfo.ChannelId;
            var req = new CS_Store_GetOrderId()
            {
                GoodsId = goodsId,
                Extension = payChannel,
                ChannelId = channelId
            };
            NetSvc.SocketSvcInstance.SendProtoData(
                CMD_Store.CMD_CS_Store_GetOrderId, req);
        }
        #endregion

        #region resp
        /// <summary>
        /// On success, fills U8PayParams from three sources: the reply's goods data, the local
        /// goods config, and the current server and player. It then starts the SDK payment and logs
        /// an order analytics action. The callback takes no arguments and runs for failures too, so
        /// callers cannot learn the outcome from it.
        /// </summary>
        private void RespGetOrderId(SocketSvc session,
                    string cmdId, SC_Store_GetOrderId protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                var goodsData = protoData.GoodsData;
                var orderId = protoData.OrderId;
                var extension = protoData.Extension;

                // Stays 0 when the local config has no entry for the goods id, and so is sent to
                // the SDK as 0 diamonds.
                int diamondNum = 0;
                var goodsInfo = Singleton<CommonStoreCfgCollection>.Instance.GetGoodsInfo(goodsData.GoodsId);
                if (goodsInfo != null)
                {
                    diamondNum = goodsInfo.ItemCnt;
                }
                #region U8SDK Pay
                U8PayParams upp = new U8PayParams();
                upp.productId = goodsData.GoodsId.ToString();
                upp.productId_appstore = goodsData.GoodsId_appstore;
                upp.productName = goodsData.Name;
                upp.productDesc = goodsData.Desc;
                upp.price = goodsData.Price_Rmb;
                // Every order is sent with a quantity of one, whatever count the caller had in
                // mind.
                upp.buyNum = 1;
                upp.diamondNum = (uint)diamondNum;
                upp.serverId = Singleton<NoticeSvc>.Instance.CurServerInfo.SerId;
                upp.serverName = Singleton<NoticeSvc>.Instance.CurServerInfo.ServerName;
                upp.roleId = Singleton<PlayerSvc>.Instance.Player.PlayerId;
                upp.roleName = Singleton<PlayerSvc>.Instance.Player.NickName;
                upp.roleLevel = (uint)Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo().Level;
                upp.orderID = orderId.ToString();
                upp.extension = extension;
                U8SDKInterface.Instance.Pay(upp);
                System.Collections.Generic.Dictionary<string, string> userData = new System.Collections.Generic.Dictionary<string, string>();
                // The currency label is TWD when SysSvc reports the TW channel and USD otherwise.
                // The label is chosen by channel only, and the price value is not converted.
                if (Singleton<SysSvc>.Instance.ChannelIsTW())
                {
                    userData.Add("Currency", "TWD");
                }
                else
                {
                    userData.Add("Currency", "USD");
                }
                // The cast to float makes this a fractional division. A Price_Rmb of 650 gives
                // "6.5", where integer division would give "6".
                userData.Add("Price", (goodsData.Price_Rmb / (float)100).ToString());
                U8SDKInterface.Instance.Ana_UserDefAction("下单", userData);
                #endregion
            }
            if (mGetOrderIdCb != null)
            {
                var cb = mGetOrderIdCb;
                mGetOrderIdCb = null;
                cb();
            }
        }
        #endregion
        #endregion

        #region PaySucc
        #region events
        /// <summary>
        /// Raised with no arguments once a pay-success reply has been handled and its analytics
        /// reported.
        /// </summary>
        public event Action PaySuccEvent;
        #endregion
        #region resp
        // 完成支付数据
        private void RespPaySucc(SocketSvc socketSvc, string cmdId, SC_Store_PaySucc protoData)
        {
            // This handler checks no ErrCode. It takes the price from the local goods config, not
            // from the reply.
            long orderId = protoData.OrderId;
            // 统计充值事件
            var goodsInfo = Singleton<CommonStoreCfgCollection>.Instance.GetGoodsInfo(protoData.GoodsId);
            // The config price is divided by 100 as a float. For example, a Price_Rmb of 3000
            // gives 30.
            var price_cost = goodsInfo.Price_Rmb / (float)100;
            Debug.Log("充值成功！充值金额：" + price_cost + "元");
            // Steps run in a fixed order. First the payment amount goes to analytics, then
            // PaySuccEvent is raised, then a custom action is logged with goods id, order id and
            // price.
            U8SDKInterface.Instance.Ana_Pay(price_cost, 1);
            Raise_PaySuccEvent();

            //自定义SDK PaySuccess
            System.Collections.Generic.Dictionary<string, string> userData = new System.Collections.Generic.Dictionary<string, string>();
            // Chooses the same TWD or USD label as the order handler, so both analytics actions
            // report one currency label for a channel.
            if (Singleton<SysSvc>.Instance.ChannelIsTW())
            {
                userData.Add("Currency", "TWD");
            }
            else
            {
                userData.Add("Currency", "USD");
            }
            userData.Add("GoodsId", protoData.GoodsId.ToString());
            userData.Add("OrderId", protoData.OrderId.ToString());
            userData.Add("Price", price_cost.ToString());
            U8SDKInterface.Instance.Ana_UserDefAction("完成购买", userData);
        }
        #endregion
        #region utility
        /// <summary>
        /// The null check skips raising when there are no subscribers.
        /// </summary>
        private void Raise_PaySuccEvent()
        {
            if (PaySuccEvent != null)
            {
                PaySuccEvent();
            }
        }
        #endregion
        #endregion
    }
}
