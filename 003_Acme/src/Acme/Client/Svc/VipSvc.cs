using System;
using UnityEngine;
using Acme.Server.Common;
using Acme.Client.Net;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common.Err;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
namespace Acme.Client.Svc
{
    class VipSvc : Singleton<VipSvc>
    {
        public VipSvc()
        {

        }
        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Vip_GetVipData>(CMD_Vip.SC_VIP_GetVipData, RespGetVipData));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Vip_PickupVipAwards>(CMD_Vip.SC_VIP_PickupVipAwards, RespPickupVipAwards));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Vip_PickupVipAwards2>(CMD_Vip.SC_VIP_PickupVipAwards2, RespPickupVipAwards2));
        }

        public void Clear()
        {
            // Only the cached data is dropped; registered event handlers and pending callbacks
            // stay.
            VipData = null;
        }


   

        #region 缓存项

        /// <summary>
        /// 角色vip数据
        /// </summary>
        public Vip_VipData VipData;

        /// <summary>
        /// 获得vip等级信息
        /// </summary>
        /// <returns></returns>
        public VipLvInfo GetVipLvInfo()
        {
            // VIP level is derived from the recharge-amount item count, not from VipData.
            return VipLvCfgCollection.Instance.GetVipLvInfoByExp(ItemSvc.Instance.ItemPool.GetItemCnt(CertainAcheivItemTid.充值金额_元));
        }
        #endregion

        #region  本地事件  
        public event Action<Vip_VipData> Event_VipDataChanged;
        public void Raise_Event_VipDataChanged()
        {
            // Passes the cached VipData, which is null after Clear.
            if (Event_VipDataChanged != null) Event_VipDataChanged(VipData);
        }
        #endregion 

        #region 网络请求相关
        #region 请求VIP数据
        public void ReqGetVipData(Action<SC_Vip_GetVipData> cb)
        {
            // A later request replaces a pending callback, so only the latest caller is answered.
            mGetVipDataCb = cb;
            var prot = new CS_Vip_GetVipData() {};
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Vip.CS_VIP_GetVipData, prot);
        }
        private Action<SC_Vip_GetVipData> mGetVipDataCb;
        private void RespGetVipData(SocketSvc session, string cmdId, SC_Vip_GetVipData protoData)
        {
            // Cache and event are updated before the callback, so listeners and the caller see the
            // same new data.
            VipData = protoData.VipData;
            Raise_Event_VipDataChanged();

            if (mGetVipDataCb != null)
            {
                var cb = mGetVipDataCb;
                mGetVipDataCb = null;
                cb(protoData);
            }
        }
        #endregion
        #region 请求领取VIP每日奖励
        public void ReqPickupVipAwards(Action<SC_Vip_PickupVipAwards> cb)
        {
            mPickupVipAwardsCb = cb;
            var prot = new CS_Vip_PickupVipAwards() ;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Vip.CS_VIP_PickupVipAwards, prot);
        }
        private Action<SC_Vip_PickupVipAwards> mPickupVipAwardsCb;
        private void RespPickupVipAwards(SocketSvc session, string cmdId, SC_Vip_PickupVipAwards protoData)
        {
            // The error toast is shown here; the callback still runs on failure and must check
            // ErrCode itself.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mPickupVipAwardsCb != null)
            {
                var cb = mPickupVipAwardsCb;
                mPickupVipAwardsCb = null;
                cb(protoData);
            }
        }
        #endregion
        #region 请求领取VIP进阶奖励
        public void ReqPickupVipAwards2(Action<SC_Vip_PickupVipAwards2> cb)
        {
            mPickupVipAwards2Cb = cb;
            var prot = new CS_Vip_PickupVipAwards2() ;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Vip.CS_VIP_PickupVipAwards2, prot);
        }
        private Action<SC_Vip_PickupVipAwards2> mPickupVipAwards2Cb;
        private void RespPickupVipAwards2(SocketSvc session, string cmdId, SC_Vip_PickupVipAwards2 protoData)
        {
            // As with the daily award, failure is toasted here and the callback is still invoked.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mPickupVipAwards2Cb != null)
            {
                var cb = mPickupVipAwards2Cb;
                mPickupVipAwards2Cb = null;
                cb(protoData);
            }
        }
        #endregion
        #endregion
    }
}
