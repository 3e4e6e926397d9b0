using Acme.Client.Net;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System;
using System.Collections.Generic;

namespace Acme.Client.Svc
{
    /// <summary>
    /// 宝箱及宝箱礼包
    /// </summary>
    class BoxSvc : Singleton<BoxSvc>
    {
        /// <summary>
        /// Rewards gathered from every open-box reply since the last request.
        /// </summary>
        List<TC> ReceivedTCList = new List<TC>();

        /// <summary>
        /// Replies still awaited; the callback fires when this reaches zero.
        /// </summary>
        int TargetCnt = 0;

        Action<List<TC>> mOpenBoxFinishedCb;

        public BoxSvc()
        { 
        }

        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Box_OpenBox>(
                CMD_Box.SC_PB_Box_OpenBox, RespOpenBox));
        }

        public void Clear()
        {
            TargetCnt = 0;
            ReceivedTCList.Clear();
        }

        /// <summary>
        /// 请求打开宝箱
        /// </summary>
        /// <param name="boxEid"></param>
        /// <param name="cnt"></param>
        /// <param name="cb"></param>
        public void ReqOpenBoxs(long boxEid, int cnt, Action<List<TC>> cb)
        {
            // Starting a new batch discards rewards and the pending count from any earlier batch.
            TargetCnt = cnt;
            ReceivedTCList.Clear();
            mOpenBoxFinishedCb = cb;

            // One request per box; a cnt of zero or less sends nothing, so the callback never
            // fires.
            for (int i = 0; i < TargetCnt; i++)
            {
                var cs = new CS_Box_OpenBox() { Eid = boxEid, Weight = 0 };
                NetSvc.SocketSvcInstance.SendProtoData(CMD_Box.CS_PB_Box_OpenBox, cs);
            }
        }

        /// <summary>
        /// 请求探宝
        /// </summary>
        /// <param name="boxEid"></param>
        /// <param name="selectIdx"></param>
        /// <param name="cb"></param>
        public void ReqTanSuo(long boxEid, int selectIdx, Action<List<TC>> cb)
        {
            TargetCnt = 1;
            ReceivedTCList.Clear();
            mOpenBoxFinishedCb = cb;

            // Same message as opening a box, with the chosen index carried in Weight.
            var cs = new CS_Box_OpenBox() { Eid = boxEid, Weight = selectIdx };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Box.CS_PB_Box_OpenBox, cs);
        }

        void RespOpenBox(SocketSvc session, string cmdId, SC_Box_OpenBox protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {

                ReceivedTCList.AddRange(protoData.TCList);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
       

            // Failed replies still count down, so the callback fires even if some boxes fail, with
            // only the successful rewards.
            TargetCnt--;
            if (TargetCnt == 0 && mOpenBoxFinishedCb != null)
            {
                // Cleared before the call so a callback that starts another request keeps its new
                // callback.
                var tempCb = mOpenBoxFinishedCb;
                mOpenBoxFinishedCb = null;
                tempCb(ReceivedTCList);
            }
        }
    }
}
