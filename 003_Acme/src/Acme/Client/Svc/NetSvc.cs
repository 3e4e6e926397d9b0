/*
 * Owns the main game socket and a second notification socket. Init starts a scheduled task with a
 * one-second interval that reconnects the notification socket. It reconnects only while the main
 * socket is connected and the notification socket has an IP set, and a flag prevents overlapping
 * attempts.
 */
using Acme.Client.Net;
using Acme.Server.Common.ScheduleTask;
using System;
using UnityEngine;

namespace Acme.Client.Svc
{
    //连接
    internal class NetSvc : Server.Common.Singleton<NetSvc>
    {
        private SocketSvc mSocketSvc = new SocketSvc(5);
        private SocketSvc mNotiSocket = new SocketSvc(100000);//服务器不应通知玩家Noti, 所以客户端设置一个超大的心跳间隔

        private ScheduleMgr mScheduleMgr = new ScheduleMgr();

        public NetSvc() { }       

        public override void Init()
        {
            base.Init();
            
            this.tmpIsConnecting = false;

            // Terminating earlier tasks first means a repeated Init leaves one reconnect task
            // rather than several running side by side.
            this.mScheduleMgr.TerminateAllTask();

            ExecutionCycSchedule schedule = new ExecutionCycSchedule(TimeSpan.FromSeconds(1));
            ScheduleTask keepConnectTask = this.mScheduleMgr.CreateTask(Guid.NewGuid().ToString(), (object param) =>
            {
                KeepNotiSocketConnect();
            }, schedule, null);
            keepConnectTask.Start(null);
        }

        public void Clear()
        {
            this.tmpIsConnecting = false;
        }

        private bool tmpIsConnecting = false;
        private void KeepNotiSocketConnect()
        {
            if (NetSvc.NotiSocket.IsConnected || this.tmpIsConnecting)
            {
                return;
            }
            if (String.IsNullOrEmpty(NetSvc.NotiSocket.CurIp))
            {
                return;
            }
            if (!NetSvc.SocketSvcInstance.IsConnected)
            {
                return;
            }

            // The flag is set before ConnectAsync so that later ticks return early. The completion
            // callback clears it whatever the outcome, and Clear also resets it.
            this.tmpIsConnecting = true;
            NetSvc.NotiSocket.ConnectAsync((SocketSvc sk, String al) => {
                this.tmpIsConnecting = false;
            }, 10);
        }

        public SocketSvc SocketSvc
        {
            get { return this.mSocketSvc; }
        }

        public static SocketSvc SocketSvcInstance
        {
            // Static shortcut that MailSvc and MiscSvc use to register commands and send requests
            // on the main socket.
            get { return Server.Common.Singleton<NetSvc>.Instance.mSocketSvc; }
        }

        public static SocketSvc NotiSocket
        {
            get { return Server.Common.Singleton<NetSvc>.Instance.mNotiSocket; }
        }
    }
}
