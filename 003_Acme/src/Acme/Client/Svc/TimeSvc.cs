using System;
using UnityEngine;
using Acme.Server.Common.Err;
using Acme.Server.Common;
using Acme.Protoes;
using Acme.Client.Net;
namespace Acme.Client.Svc
{
    class TimeSvc:Singleton<TimeSvc>
    {
        private TimeSpan mOffsetTimeSpan = new TimeSpan();

        

        public TimeSvc()
        {

        }

        /// <summary>
        /// 当前时间(时间可能会根据服务器有些偏移)
        /// </summary>
        /// <returns></returns>
        public DateTime Now()
        {
            // Until the first server reply the offset is zero, so this returns plain local time.
            return DateTime.Now - mOffsetTimeSpan;
        }
        /// <summary>
        /// 通过服务器提供的时间戳，计算出本地时间
        /// </summary>
        /// <param name="serverTimeStamp">服务器提供的时间戳</param>
        /// <returns></returns>
        public DateTime GetLocalTimeFromServerTime(long serverTimeStamp)
        {
            // The argument is taken as DateTime ticks (100 ns units from year 1), not Unix
            // seconds.
            return GetLocalTimeFromServerTime(new DateTime(serverTimeStamp));
        }

        /// <summary>
        /// 通过服务器提供的DateTime，推算出本地时间
        /// </summary>
        /// <param name="serverTime">服务器提供的时间戳</param>
        /// <returns></returns>
        public DateTime GetLocalTimeFromServerTime(DateTime serverTime)
        {
            // Adds the offset back, turning a server instant into the matching local clock
            // reading.
            return serverTime + mOffsetTimeSpan;
        }

        public void Clear()
        {
            
        }
        public bool IsDuring(DateTime start, DateTime end)
        {
            var now = Now();

            // Both bounds are exclusive: exactly at start or end counts as outside.
            return now > start && now < end;
        }

        #region 网络协议  
        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<Protoes.SC_Misc_GetServerTime>(Protoes.CMD_Misc.SC_MISC_GetServerTime, RespServerTime));
            // Each heartbeat re-requests server time, so the offset keeps being refreshed.
            NetSvc.SocketSvcInstance.SetHeartbeatCb(ReqServerTime);

        }
        public void ReqServerTime()
        {
            var req = new CS_Misc_GetServerTime();

            NetSvc.SocketSvcInstance.SendProtoData(Protoes.CMD_Misc.CS_MISC_GetServerTime, req);

        }

        private void RespServerTime(SocketSvc socketSvc, string cmdId, Protoes.SC_Misc_GetServerTime protoData)
        {
            // Offset is local clock minus server clock, so subtracting it in Now() yields server
            // time; e.g. local 10:00:05, server 10:00:00 gives +5s.
            mOffsetTimeSpan = DateTime.Now - new DateTime(protoData.Ticks);
        }
        #endregion



    }
}
