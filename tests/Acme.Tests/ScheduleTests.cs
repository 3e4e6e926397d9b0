using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Acme.Client.Net;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// A service's schedules (Acme.Server.Common.ScheduleTask) firing: NetSvc.Init's cyclic task reconnects the
    /// notification socket each second while the main socket is up; TimeRefSvc's once task asks for an entry again when
    /// its refresh time comes. The test plays the server on a loopback listener and the main thread (DispatchMessages).
    /// </summary>
    [Collection("Net")]
    public class ScheduleTests : IDisposable
    {
        static readonly TimeSpan Bound = TimeSpan.FromSeconds(10);
        readonly TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
        readonly ConcurrentQueue<(DateTime At, int Cmd, byte[] Body)> mFrames = new ConcurrentQueue<(DateTime, int, byte[])>();
        readonly ConcurrentQueue<TcpClient> mNoti = new ConcurrentQueue<TcpClient>();
        readonly SocketSvc mMainSocket, mNotiSocket;
        readonly TcpClient mMain;
        readonly Stopwatch mSince = Stopwatch.StartNew();

        public ScheduleTests()
        {
            mListener.Start();
            mMainSocket = NetSvc.SocketSvcInstance;
            mNotiSocket = NetSvc.NotiSocket;
            mMainSocket.EstablishSocket("127.0.0.1", Port, 4096);
            mMainSocket.ConnectAsync(null, 5);
            mMain = Accept();
            new Thread(ReadFrames) { IsBackground = true }.Start();
            Pump(() => mMainSocket.IsConnected);
        }

        public void Dispose()
        {
            mNotiSocket.EstablishSocket("", 0, 4096);
            mNotiSocket.Close();
            mMainSocket.Close();
            mMain.Close();
            mListener.Stop();
            foreach (TcpClient noti in mNoti) noti.Close();
            Singleton<TimeRefSvc>.Instance.Dispose();
            Singleton<TimeSvc>.Instance.Dispose();
            Singleton<NetSvc>.Instance.Dispose();
        }

        int Port => ((IPEndPoint)mListener.LocalEndpoint).Port;

        void Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < Bound, "timed out");
                mMainSocket.DispatchMessages();
                mNotiSocket.DispatchMessages();
                Thread.Sleep(20);
            }
        }

        TcpClient Accept()
        {
            var accept = mListener.AcceptTcpClientAsync();
            Pump(() => accept.IsCompleted);
            return accept.Result;
        }

        /// <summary>Takes every later connection (notification sockets; disposed NetSvc instances keep their tasks). The accept
        /// is asynchronous: a blocking accept on a listener stopped from another thread lets go of its descriptor late, when
        /// the number may already be a later test's pipe to its start program.</summary>
        void AcceptNoti()
        {
            try
            {
                while (true) mNoti.Enqueue(mListener.AcceptTcpClientAsync().GetAwaiter().GetResult());
            }
            catch (Exception) { }   // the test stopped the listener
        }

        void ReadFrames()
        {
            try
            {
                Stream stream = mMain.GetStream();
                while (true)
                {
                    int cmd = Frame.Read(stream, out byte[] body);
                    mFrames.Enqueue((DateTime.Now, cmd, body));
                }
            }
            catch (Exception) { }   // the test closed the connection
        }

        [Fact]
        public void NetSvcCyclicTaskReconnectsTheNotificationSocketEachSecond()
        {
            mNotiSocket.EstablishSocket("127.0.0.1", Port, 4096);
            new Thread(AcceptNoti) { IsBackground = true }.Start();
            Pump(() => mNotiSocket.IsConnected);
            // Each NetSvc made so far (tests dispose them; their tasks run on) has had its first firing 1 s after it was
            // made; a reconnect after that is a repeated firing.
            Pump(() => mSince.Elapsed > TimeSpan.FromSeconds(2));
            Pump(() =>
            {
                foreach (TcpClient noti in mNoti) noti.Close();   // the server drops the notification connection
                return !mNotiSocket.IsConnected;
            });
            Pump(() => mNotiSocket.IsConnected);
        }

        [Fact]
        public void TimeRefSvcOnceTaskAsksForTheEntryOnceWhenItsRefreshTimeComes()
        {
            Assert.NotNull(Singleton<TimeRefSvc>.Instance);
            DateTime due = DateTime.Now.AddSeconds(1);
            SC_TimeRef_GetTimeRefElemList list = new SC_TimeRef_GetTimeRefElemList();
            list.ElemData.Add(new TimeRef_TimeRefElemData { Id = 2, NextRefreshTimestamp = due.Ticks });
            mMain.GetStream().Write(Frame.Of((int)CMD_TimeRef.CMD_SC_TimeRef_GetTimeRefElemList, list));

            int ask = (int)CMD_TimeRef.CMD_CS_TimeRef_GetTimeRefElem;
            Pump(() => Array.Exists(mFrames.ToArray(), f => f.Cmd == ask));
            Thread.Sleep(1500);
            var asks = Array.FindAll(mFrames.ToArray(), f => f.Cmd == ask);
            Assert.Single(asks);
            Assert.True(asks[0].At >= due.AddMilliseconds(-50), "fired " + (due - asks[0].At).TotalMilliseconds + " ms early");
            var req = Frame.Body<CS_TimeRef_GetTimeRefElem>(asks[0].Body);
            Assert.Equal(2, req.Id);
        }
    }
}
