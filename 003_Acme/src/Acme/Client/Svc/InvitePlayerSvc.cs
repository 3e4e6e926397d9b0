/*
 * Handles the client side of the invite-player feature. Init registers handlers for three server
 * replies on the shared socket service, and each Req method stores a one-shot callback before
 * sending its request. Every reply handler works the same way: on a success code it raises the
 * matching event, and the data reply is also cached in CurData; otherwise it shows a server-error
 * toast. The stored callback then runs in both cases and is cleared. Each request kind holds only
 * one pending callback, so a second request sent before the first reply replaces the earlier
 * callback.
 */
using System;
using System.Linq;
using Acme.Client.Net;
using Acme.Protoes;

using Acme.Server.Common;
using Acme.Server.Common.Err;

namespace Acme.Client.Svc {
    internal class InvitePlayerSvc : Singleton<InvitePlayerSvc>
    {
        public InvitePlayerSvc()
        {
        }

        public override void Init()
        {
            // Binds each server reply command id to its handler; replies reach the Resp methods
            // through these registrations, not through the Req calls.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_InvitePlayer_GetData>(CMD_InvitePlayer.CMD_SC_InvitePlayer_GetData, RespGetData));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_InvitePlayer_PickAward>(CMD_InvitePlayer.CMD_SC_InvitePlayer_PickAward, RespPickAward));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_InvitePlayer_UseInviteCode>(CMD_InvitePlayer.CMD_SC_InvitePlayer_UseInviteCode, RespUseInviteCode));
        }

        public void Clear()
        {
        }

        /// <summary>
        /// Returns the index of the first entry in BoxStateList equal to 1, or -1 when none is,
        /// including for an empty list; for states [0, 2, 1, 1] the result is 2.
        /// </summary>
        public int GetInviteBoxIdx( InvitePlayer_ElemData data )
        {
            for ( int i = 0; i < data.BoxStateList.Count(); i++ )
            {
                if ( data.BoxStateList[ i ] == 1 )
                {
                    return i;
                }                    
            }

            return -1;
        }

        /// <summary>
        /// Set only by a successful data reply, so it stays null until the first success and keeps
        /// the last good data after a failed reply.
        /// </summary>
        public SC_InvitePlayer_GetData CurData { get; private set; }
        public event Action<SC_InvitePlayer_GetData> Event_InvitePlayerDataChanged;
        private Action<SC_InvitePlayer_GetData> mCb_GetData = null;
        /// <summary>
        /// The request carries no fields; the reply handler fills CurData and then calls cb.
        /// </summary>
        public void ReqGetData(Action<SC_InvitePlayer_GetData> cb)
        {
            mCb_GetData = cb;
            CS_InvitePlayer_GetData reqData = new CS_InvitePlayer_GetData();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_InvitePlayer.CMD_CS_InvitePlayer_GetData, reqData);
        }

        private void RespGetData(SocketSvc session, string cmdId, SC_InvitePlayer_GetData protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                CurData = protoData;
                if (null != Event_InvitePlayerDataChanged) Event_InvitePlayerDataChanged(protoData);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            // Runs after the event or the toast, so on success the callback sees CurData already
            // updated; it receives the reply whatever its error code.
            if (mCb_GetData != null)
            {
                mCb_GetData(protoData);
                mCb_GetData = null;
            }
        }

        public event Action<SC_InvitePlayer_PickAward> Event_PickAward;
        private Action<SC_InvitePlayer_PickAward> mCb_PickAward = null;
        /// <summary>
        /// boxIdx is sent unchanged as BoxIndex; the -1 that GetInviteBoxIdx returns for no box is
        /// not filtered here.
        /// </summary>
        public void ReqPickAward(string tarPlayerId, int boxIdx, Action<SC_InvitePlayer_PickAward> cb)
        {
            mCb_PickAward = cb;
            CS_InvitePlayer_PickAward reqData = new CS_InvitePlayer_PickAward()
            {
                TarPlayerId = tarPlayerId,
                BoxIndex = boxIdx,
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_InvitePlayer.CMD_CS_InvitePlayer_PickAward, reqData);
        }
        
        private void RespPickAward(SocketSvc session, string cmdId, SC_InvitePlayer_PickAward protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                if (null != Event_PickAward) Event_PickAward(protoData);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mCb_PickAward != null)
            {
                mCb_PickAward(protoData);
                mCb_PickAward = null;
            }
        }




        public event Action<SC_InvitePlayer_UseInviteCode> Event_UseInviteCode;
        private Action<SC_InvitePlayer_UseInviteCode> mCb_UseInviteCode = null;
        public void ReqUseInviteCode(string inviteCode, Action<SC_InvitePlayer_UseInviteCode> cb)
        {
            mCb_UseInviteCode = cb;
            CS_InvitePlayer_UseInviteCode reqData = new CS_InvitePlayer_UseInviteCode()
            {
                InviteCode = inviteCode
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_InvitePlayer.CMD_CS_InvitePlayer_UseInviteCode, reqData);
        }

        private void RespUseInviteCode(SocketSvc session, string cmdId, SC_InvitePlayer_UseInviteCode protoData)
        {
            // No data is cached for this reply; Event_UseInviteCode listeners get it only on
            // success, while the callback gets it either way.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                if (null != Event_UseInviteCode) Event_UseInviteCode(protoData);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mCb_UseInviteCode != null)
            {
                mCb_UseInviteCode(protoData);
                mCb_UseInviteCode = null;
            }
        }
    }
}
