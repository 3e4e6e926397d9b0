/*
 * Tests NetSvc's game socket against a TcpListener on a loopback port the system picks. The test
 * thread runs frames by calling DispatchMessages until a condition holds or WaitMs passes, so
 * callbacks and handlers only run inside that loop. The server side reads and writes frames with
 * Frame. The constructor and Dispose both forget the user, account and net services, so each test
 * starts from fresh ones. Tests in the xUnit collection Net do not run in parallel with each
 * other.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Acme.Client.Net;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using Xunit;

namespace Acme.Tests
{
    /// <summary>
    /// The game socket as the services use it (NetSvc.SocketSvcInstance, UserSvc's request and the
    /// Command its Init registers) against a listener on 127.0.0.1. The test thread plays the main
    /// thread: it calls DispatchMessages as AppEnv.Update does each frame.
    /// </summary>
    [Collection("Net")]
    public class SocketSvcTests : IDisposable
    {
        /// <summary>
        /// Bounds each frame loop, the accept wait and the server side's receive timeout.
        /// </summary>
        const int WaitMs = 5000;

        /// <summary>
        /// Port 0 lets the system pick a free port, which Port reads back after Start.
        /// </summary>
        readonly TcpListener mListener = new TcpListener(IPAddress.Loopback, 0);
        readonly SocketSvc mSocket;

        public SocketSvcTests()
        {
            // Fresh services per test: a SocketSvc left over from another test keeps its queued events.
            ForgetServices();
            // Taken only after the services are forgotten, so it is not a socket left over from
            // another test.
            mSocket = NetSvc.SocketSvcInstance;
            mListener.Start();
        }

        public void Dispose()
        {
            mSocket.Close();
            mListener.Stop();
            ForgetServices();
        }

        static void ForgetServices()
        {
            Singleton<UserSvc>.Instance.Dispose();
            Singleton<AccountSvc>.Instance.Dispose();
            Singleton<NetSvc>.Instance.Dispose();
        }

        int Port
        {
            get { return ((IPEndPoint)mListener.LocalEndpoint).Port; }
        }

        /// <summary>
        /// Runs frames (DispatchMessages) until done holds, at most WaitMs.
        /// </summary>
        bool RunFramesUntil(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // Checks done before each frame. The final done() lets the caller see the result even
            // when time runs out, after at most about 500 rounds of 10 ms.
            while (!done() && watch.ElapsedMilliseconds < WaitMs)
            {
                mSocket.DispatchMessages();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>
        /// Connects the game socket to the listener, as SelectServerPageScript does, and returns the server side.
        /// </summary>
        Socket Connect()
        {
            string alias = null;
            mSocket.EstablishSocket("127.0.0.1", Port, 65536);
            mSocket.ConnectAsync((svc, al) => alias = al, 3);
            // The accept starts after ConnectAsync, since the listener's backlog holds the pending
            // connection.
            Task<Socket> accept = mListener.AcceptSocketAsync();
            Assert.True(accept.Wait(WaitMs), "no connection");
            Socket server = accept.Result;
            // Without this timeout, a Frame.Read on the server side would hang when no request
            // comes.
            server.ReceiveTimeout = WaitMs;
            // The connect callback only runs inside a frame, so frames are run until it sets the
            // alias.
            Assert.True(RunFramesUntil(() => alias != null));
            Assert.Equal("connected", alias);
            return server;
        }

        [Fact]
        public void SocketSvc_UserSvcRequestArrivesFramedWithCommandAndFields()
        {
            // The request takes its token and user id from LoginRst. The string userID 1234
            // arrives as the numeric UId 1234.
            Singleton<AccountSvc>.Instance.LoginRst = new U8LoginResult { token = "tok-42", userID = "1234" };
            using (Socket server = Connect())
            {
                Singleton<UserSvc>.Instance.ReqValidateToken(data => { });

                int cmd = Frame.Read(new NetworkStream(server), out byte[] body);
                var req = Frame.Body<CS_User_ValidateToken>(body);
                Assert.Equal((int)CMD_User.CMD_CS_User_ValidateToken, cmd);
                Assert.Equal("tok-42", req.Token);
                Assert.Equal(1234, req.UId);
            }
        }

        [Fact]
        public void SocketSvc_ReplyFrameReachesUserSvcHandlerDecoded()
        {
            SC_User_ValidateToken reply = null;
            using (Socket server = Connect())
            {
                Singleton<UserSvc>.Instance.ReqValidateToken(data => reply = data);
                // The request is read and dropped first, so the reply is sent only after the
                // client has registered its handler.
                Frame.Read(new NetworkStream(server), out _);

                var sent = new SC_User_ValidateToken { ErrCode = 0, RecommondNickName = "Nick" };
                sent.PlayerInfoList.Add(new User_PlayerInfo { PlayerId = "p-7", HeadId = 3, NickName = "Seven" });
                server.Send(Frame.Of((int)CMD_User.CMD_SC_User_ValidateToken, sent));

                // The handler runs during a frame, so reply stays null until DispatchMessages
                // delivers the decoded frame.
                Assert.True(RunFramesUntil(() => reply != null));
            }
            Assert.Equal("Nick", reply.RecommondNickName);
            var player = Assert.Single(reply.PlayerInfoList);
            Assert.Equal("p-7", player.PlayerId);
            Assert.Equal(3, player.HeadId);
            Assert.Equal("Seven", player.NickName);
        }

        [Fact]
        public void SocketSvc_ConnectToClosedPortReportsErrorOrTimeoutOnce()
        {
            // The port is read before the listener stops, so the connect goes to a port that is
            // now closed.
            int port = Port;
            mListener.Stop();
            var aliases = new List<string>();
            mSocket.EstablishSocket("127.0.0.1", port, 65536);
            mSocket.ConnectAsync((svc, al) => aliases.Add(al), 2);

            Assert.True(RunFramesUntil(() => aliases.Count > 0));
            // After the first report, waiting and running one more frame checks that no second
            // error or timeout report comes.
            Thread.Sleep(300);
            mSocket.DispatchMessages();
            var alias = Assert.Single(aliases);
            Assert.Contains(alias, new[] { "error", "timeout" });
            Assert.False(mSocket.IsConnected);
        }

        [Fact]
        public void SocketSvc_DroppedConnectionRaisesClosed()
        {
            var events = new List<string>();
            // The handler is added before Connect, so it also records the connected event that
            // comes before closed.
            mSocket.SocketStatusChangedEvent += (svc, al) => events.Add(al);
            Socket server = Connect();

            server.Close();

            Assert.True(RunFramesUntil(() => events.Contains("closed")));
            // Exactly the connected and closed events arrive, in that order, and no others.
            Assert.Equal(new[] { "connected", "closed" }, events);
            Assert.False(mSocket.IsConnected);
        }
    }
}
