/*
 * Client side of the short-message feature. It fetches personal and global message lists, sends
 * messages, reports read personal messages and takes messages pushed by the server, storing all of
 * them in ShortMsgPool. Each request that takes a callback keeps it in a single field, which its
 * response handler clears, so only the latest caller of each request is answered. Personal lists
 * arrive in segments, and only the last segment triggers sorting, Event_PersonalMsgDataFinished
 * and the callback.
 */
using Acme.Client.Entities;
using Acme.Client.Net;
using Acme.Protoes;
using System;
using System.Collections.Generic;
using Acme.Server.Common;
using UnityEngine;

namespace Acme.Client.Svc
{
    /// <summary> 短域消息服务 </summary>
    class ShortMsgSvc : Singleton<ShortMsgSvc>
    {
        #region Field
        #endregion Field
        /// <summary>
        /// Shared store written by every response handler here.
        /// </summary>
        public ShortMsgPool ShortMsgPool = new ShortMsgPool();



        public ShortMsgSvc()
        {
        }

        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_ShortMsg_GetPersonalShortMsgList>(CMD_ShortMsg.CMD_SC_ShortMsg_GetPersonalShortMsgList, RespGetPersonalShortMsgList));//获取个人短域消息列表
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_ShortMsg_GetGlobalShortMsgList>(CMD_ShortMsg.CMD_SC_ShortMsg_GetGlobalShortMsgList, RespGetGlobalShortMsgList));//获取全局短域消息列表
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_ShortMsg_SendShortMsg>(CMD_ShortMsg.CMD_SC_ShortMsg_SendShortMsg, RespSendShortMsg));//发送短域消息
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_ShortMsg_RcvNewShortMsgs>(CMD_ShortMsg.CMD_SC_ShortMsg_RcvNewShortMsgs, RespRcvNewShortMsgs));//接收到服务器发来的全局/个人短域消息
        }

        public void Clear()
        {
            ShortMsgPool.ClearData();
        }
        #region Event
        /// <summary> 该短域消息的 消息列表 已读 </summary>
        public event Action<string> Event_MsgListIsReaded;
        public void SetShorMsgListReaded(string shortMsgId)
        {
            ShortMsgList shortMsgList = ShortMsgPool. GetOrCreateShortMsgList(shortMsgId);
            // A list with no unread ids ends here, so no request is sent and Event_MsgListIsReaded
            // is not raised.
            if (shortMsgList.UnreadIds.Count == 0)
            {
                return;//消除空通知
            }
            List<string > msgIds = new List<string>();
            // The unread ids are copied before SetAllMsgReaded, so the request carries the ids as
            // they stood.
            msgIds.AddRange(shortMsgList.UnreadIds);
            if (shortMsgId != "SHORTMSGID_GLOBAL")//当前服务器 还不能 自己发送消息 给 玩家，没法知道已读的ID
            {
                ReqReadedShortMsgs(msgIds);//为服务器那边的已读提供依据
            }
            // Local state is marked read right after the request is sent, without waiting for any
            // server reply.
            shortMsgList.SetAllMsgReaded();



            if (Event_MsgListIsReaded != null)
            {
                Event_MsgListIsReaded(shortMsgId);
            }
        }
        /// <summary> 收到服务器发送 的最新短域消息</summary>
        public event Action<ShortMsgEntity> Event_HaveNewMsg;
        public void RaiseEvent_HaveNewMsg(ShortMsgEntity data)
        {
            if (Event_HaveNewMsg != null)
            {
                Event_HaveNewMsg(data);
            }
        }
        public event Action Event_PersonalMsgDataFinished;
		public void RaiseEvent_PersonalMsgDataFinished()
		{
            if (Event_PersonalMsgDataFinished != null)
            {
                Event_PersonalMsgDataFinished();
            }
		}
        #endregion Event


        /// <summary> 获取全局短域消息列表 </summary>
        public void ReqGetGlobalShortMsgList(long startTimeStamp, int cnt, Action cb)
        {
            // A second call before the reply replaces this callback.
            GetGlobalShortMsgList_Cb = cb;
            CS_ShortMsg_GetGlobalShortMsgList protoData = new CS_ShortMsg_GetGlobalShortMsgList()
            {
                NewestTimestamp = startTimeStamp,
                Cnt = cnt,
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_ShortMsg.CMD_CS_ShortMsg_GetGlobalShortMsgList, protoData);
        }
        private Action GetGlobalShortMsgList_Cb;

        private void RespGetGlobalShortMsgList(SocketSvc socketSvc, string cmdId, SC_ShortMsg_GetGlobalShortMsgList  protoData)
        {
            // The global list arrives in one reply with no segment check, so the callback runs on
            // any reply.
            ShortMsgPool.AddMsgs(protoData.ShortMsgDataList, false);
            if (GetGlobalShortMsgList_Cb != null)
            {
                var cb = GetGlobalShortMsgList_Cb;
                GetGlobalShortMsgList_Cb = null;
                cb();
            }
        }

        /// <summary> 获取个人短域消息列表 </summary>
        public void ReqGetPersonalShortMsgList(Action cb = null)
        {
            GetPersonalShortMsgList_Cb = cb;
            CS_ShortMsg_GetPersonalShortMsgList protoData = new CS_ShortMsg_GetPersonalShortMsgList();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_ShortMsg.CMD_CS_ShortMsg_GetPersonalShortMsgList, protoData);
        }
        private Action GetPersonalShortMsgList_Cb;
        private void RespGetPersonalShortMsgList(SocketSvc socketSvc, string cmdId, SC_ShortMsg_GetPersonalShortMsgList protoData)
        {
            // Segments are added as they arrive, so the pool may be partly filled and unsorted
            // until the segment whose CurSeg equals MaxSeg.
            ShortMsgPool.AddMsgs(protoData.ShortMsgDataList, false);
            if (protoData.CurSeg == protoData.MaxSeg)
            {
                ShortMsgPool.Sort();
                RaiseEvent_PersonalMsgDataFinished();//数据已拿到，直接找ID即可
                if (GetPersonalShortMsgList_Cb != null)
				{
                    // The callback is cleared before the call, so it can request again and keep
                    // its new callback.
                    var cb = GetPersonalShortMsgList_Cb;
                    GetPersonalShortMsgList_Cb = null;
                    cb();
                }
            }
        }



        /// <summary> 发送短域消息 </summary>
        public void ReqSendShortMsg(ShortMsg_Channel channel, string toPlayerId, string content,int state, Action<int> cb)
        {
            SendShortMsg_Cb = cb;
            string outmsg = string.Empty;
            // Only the filtered text in outmsg is sent, with * as the replacement text; the
            // content passed in is not sent.
            WordFilter.filter(content, out outmsg, 1, false, false, "*");
            CS_ShortMsg_SendShortMsg protoData = new CS_ShortMsg_SendShortMsg()
            {
                Channel = channel,
                ToPlayerId = toPlayerId,
                Content = outmsg,
                State=state,
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_ShortMsg.CMD_CS_ShortMsg_SendShortMsg, protoData);
        }
        private Action<int> SendShortMsg_Cb;
        private void RespSendShortMsg(SocketSvc socketSvc, string cmdId, SC_ShortMsg_SendShortMsg protoData)
        {
            if (SendShortMsg_Cb != null)
            {
                // The callback gets the server's error code and is then cleared.
                SendShortMsg_Cb(protoData.ErrCode);
                SendShortMsg_Cb = null;
            }
        }



        /// <summary> 已读的短域消息列表----只有个人短域消息需要 </summary>
        private void ReqReadedShortMsgs(List<string> msgIdList)
        {
            CS_ShortMsg_ReadedShortMsgs protoData = new CS_ShortMsg_ReadedShortMsgs();
            // Carries only personal message ids, because SetShorMsgListReaded skips this call for
            // the global list.
            protoData.MsgIdList.AddRange(msgIdList);
            NetSvc.SocketSvcInstance.SendProtoData(CMD_ShortMsg.CMD_CS_ShortMsg_ReadedShortMsgs, protoData);
        }

        /// <summary> 收到的短域消息 </summary>
        private void RespRcvNewShortMsgs(SocketSvc socketSvc, string cmdId, SC_ShortMsg_RcvNewShortMsgs protoData)
        {
            // Pushed messages go into the same pool with the AddMsgs flag set to true, while
            // fetched lists pass false. No event is raised here.
            ShortMsgSvc.Instance.ShortMsgPool.AddMsgs(protoData.ShortMsgDataList,true);
        }
    }
}
