/*
 * Receives system pushes from two sockets and turns them into client state and events. Init
 * registers the handlers for two messages: ready-to-disconnect on the game socket and broadcast on
 * the notification socket. RespBroadCastToClient picks what to do by MsgId. Trumpet and broadcast
 * payloads go into the two lists and raise their events. Wheel records go to ActivitySvc and short
 * messages go to ShortMsgSvc. The two lists keep growing until Clear empties them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Acme.Server.Common.Err;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Client.Core;
using Acme.Server.Common;

namespace Acme.Client.Svc
{
	class SysEventSvc : Singleton<SysEventSvc>
	{
		//3004P:disconnect reason(断开原因)    
		public static readonly int ReadyDisconnectErrCode = 1114116;

		/// <summary>
		/// Raised only through RaiseErrEvent. Each call passes a newly built ErrInfo.
		/// </summary>
		public event Action<ErrInfo> ErrEvent;
		/// <summary>
		/// Receives the DisconnectReason value taken from the server's ready-to-disconnect message.
		/// </summary>
		public event Action<int> SReadyDisconnectCEvent;

		/// <summary>
		/// TrumpetList gains one entry for each MsgId 10 payload. BroadCastList gains one entry for
		/// each MsgId 20 payload.
		/// </summary>
		public List<Misc_Extend_TrumpetContent> TrumpetList = new List<Misc_Extend_TrumpetContent>();
		public List<Misc_Extend_TrumpetContent> BroadCastList = new List<Misc_Extend_TrumpetContent>();
		public SysEventSvc()
			: base()
		{
		}

		public override void Init()
		{
			base.Init();
			NetSvc.SocketSvcInstance.AddCommand(new Command<GC_Sys_ReadyToDisconnectClient>(CMD_CG.CMD_GC_Sys_ReadyToDisconnectClient, RespReadyToDisconnectClient));
			NetSvc.NotiSocket.AddCommand(new Command<NC_Sys_BroadCastToClient>(CMD_CNS.CMD_NC_Sys_BroadCastToClient, RespBroadCastToClient));
		}

		public void Clear()
		{
			TrumpetList.Clear();
			BroadCastList.Clear();
		}

		public void RaiseErrEvent(int errCode)
		{
			// The null check means that raising the event with no subscribers does nothing,
			// instead of throwing.
			if (null != ErrEvent)
			{
				ErrEvent(CreateErrInfo(errCode));
			}
		}

		private ErrInfo CreateErrInfo(int errCode)
		{
			// The description is always the empty string here, so subscribers get only the code.
			string desc = string.Empty;

			return new ErrInfo(errCode, desc);
		}

		public event Action Event_RecTrumpet;
		public event Action Event_RecBroadCast;

		/// <summary>
		/// MsgId 10 and 20 carry the same trumpet content type. MsgId 11 carries wheel records and
		/// MsgId 1 carries short message data. Any other MsgId is ignored.
		/// </summary>
		private void RespBroadCastToClient(SocketSvc socketSvc, string cmdId, NC_Sys_BroadCastToClient protoData)
		{
			int msgId = protoData.Data.MsgId;
			byte[] buff = protoData.Data.Extend;
            //喇叭
            if (msgId == 10 || msgId == 20)
            {
                Misc_Extend_TrumpetContent trumpetInfo;
                using (MemoryStream buffSm = new MemoryStream(buff))
                {
                    buffSm.Position = 0;
                    trumpetInfo = PbHelper.Deserialize<Misc_Extend_TrumpetContent>(buffSm);
                }
                // A null deserialization result adds nothing to the lists and raises no event.
                if (null != trumpetInfo)
                {
                    // The same decoded object goes to TrumpetList for MsgId 10 and to
                    // BroadCastList for MsgId 20. Each list then raises its own event.
                    if (msgId == 10)
                    {
                        TrumpetList.Add(trumpetInfo);
                        if (null != Event_RecTrumpet)
                            Event_RecTrumpet();
                    }
                    if (msgId == 20)
                    {
                        BroadCastList.Add(trumpetInfo);
                        if (null != Event_RecBroadCast)
                            Event_RecBroadCast();
                    }
                }
            }//摇奖动画数据
            else if(msgId == 11)
            {
                Global_Rec_WheelOfFortune WheelList;
                using (MemoryStream buffSm = new MemoryStream(buff))
                {
                    buffSm.Position = 0;
                    WheelList = PbHelper.Deserialize<Global_Rec_WheelOfFortune>(buffSm);
                }
                if(null != WheelList)
                {
                    // Appends the record to ActivitySvc's WheelRecData. This service raises no
                    // event for it.
                    ActivitySvc.Instance.WheelRecData.Add(WheelList);
                }
            }//短消息推送数据
            else if (msgId == 1)
            {
                ShortMsg_ShortMsgData shortMsgData;
                using (MemoryStream buffSm = new MemoryStream(buff))
                {
                    buffSm.Position = 0;
                    shortMsgData = PbHelper.Deserialize<ShortMsg_ShortMsgData>(buffSm);
                }
                if(null!=shortMsgData)
                {
                    // Hands the message to ShortMsgSvc's pool, passing true as the second
                    // argument.
                    ShortMsgSvc.Instance.ShortMsgPool.AddMsg(shortMsgData, true);
                }
            }
		}

		private void RespReadyToDisconnectClient(SocketSvc session, string cmdId, GC_Sys_ReadyToDisconnectClient protoData)
		{
			// Forwards only the reason value. Nothing else is done with the message here.
			if (null != SReadyDisconnectCEvent)
				SReadyDisconnectCEvent(protoData.DisconnectReason);
		}
	}
}
