using System;
using System.Buffers.Binary;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

namespace Acme.Client.Net
{
    /// <summary>
    /// TCP client of a game server socket.
    ///
    /// Frame format, both directions:
    ///   int32 length  little-endian; the byte count of everything after it (4 + body length)
    ///   int32 command little-endian; the CMD_* enum value
    ///   body          the protobuf message, written and read with Acme.Client.PbSerializer
    /// A CMD_* member named CMD_&lt;MessageType&gt; carries &lt;MessageType&gt;; a reply's value is its
    /// request's + 0x5A0000.
    ///
    /// A receive thread reads the frames and decodes each body as the message type of the
    /// Command registered for its command value; the handlers, the ConnectAsync callback, the
    /// SocketStatusChangedEvent ("connected", "timeout", "closed", "error") and the heartbeat
    /// callback run on the main thread, in DispatchMessages, which the game calls every frame
    /// (AppEnv.Update).
    /// </summary>
    public class SocketSvc
    {
        private readonly int mHeartbeatSeconds;
        private readonly PbSerializer mSerializer = new PbSerializer();
        private readonly Dictionary<int, CommandBase> mCommands = new Dictionary<int, CommandBase>();
        private readonly ConcurrentQueue<Action> mMainThreadActions = new ConcurrentQueue<Action>();
        private readonly object mSendLock = new object();
        private readonly object mStateLock = new object();
        private int mPort;
        private int mBufferSize;
        private volatile Socket mSocket;
        private volatile bool mIsConnected;
        private DateTime mNextHeartbeat;
        private Action<object> mLogCb;
        private Action mHeartbeatCb;

        /// <summary>
        /// Raised on the main thread with "connected", "timeout", "error" (a connect attempt) or
        /// "closed" (an established connection ended).
        /// </summary>
        public event Action<SocketSvc, string> SocketStatusChangedEvent;

        /// <param name="heartbeatSeconds">how often the heartbeat callback runs while connected</param>
        public SocketSvc(int heartbeatSeconds)
        {
            mHeartbeatSeconds = heartbeatSeconds;
            CurIp = "";
        }

        /// <summary>
        /// The server address set by EstablishSocket; empty before.
        /// </summary>
        public string CurIp { get; private set; }

        public bool IsConnected
        {
            get { return mIsConnected; }
        }

        public void SetLogCb(Action<object> logCb)
        {
            mLogCb = logCb;
        }

        public void SetHeartbeatCb(Action heartbeatCb)
        {
            mHeartbeatCb = heartbeatCb;
        }

        /// <summary>
        /// Sets the server the next ConnectAsync connects to and the socket's receive buffer size.
        /// </summary>
        public void EstablishSocket(string ip, int port, int bufferSize)
        {
            CurIp = ip;
            mPort = port;
            mBufferSize = bufferSize;
        }

        /// <summary>
        /// Registers the handler of the frames with command.Cmd; a later one for the same value
        /// replaces it.
        /// </summary>
        public void AddCommand(CommandBase command)
        {
            lock (mCommands)
            {
                mCommands[command.Cmd] = command;
            }
        }

        /// <summary>
        /// Connects to the endpoint EstablishSocket set, closing the current connection first.
        /// cb is called once on the main thread with "connected", "timeout" (nothing within
        /// timeoutSec) or "error"; SocketStatusChangedEvent follows with the same alias.
        /// </summary>
        public void ConnectAsync(Action<SocketSvc, string> cb, int timeoutSec)
        {
            Close();
            Socket socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
            socket.ReceiveBufferSize = mBufferSize;
            mSocket = socket;
            Task connect = Task.Run(() => socket.ConnectAsync(CurIp, mPort));
            Task.WhenAny(connect, Task.Delay(TimeSpan.FromSeconds(timeoutSec))).ContinueWith(_ =>
            {
                string alias = !connect.IsCompleted ? "timeout" : connect.IsCompletedSuccessfully ? "connected" : "error";
                lock (mStateLock)
                {
                    // Close or another ConnectAsync came first: this attempt is over.
                    if (alias == "connected" && mSocket != socket)
                    {
                        alias = "error";
                    }
                    if (alias == "connected")
                    {
                        mNextHeartbeat = DateTime.UtcNow.AddSeconds(mHeartbeatSeconds);
                        mIsConnected = true;
                        new Thread(() => Receive(socket)) { IsBackground = true, Name = "SocketSvc " + CurIp }.Start();
                    }
                }
                if (alias != "connected")
                {
                    Log("SocketSvc connect " + CurIp + ":" + mPort + " " + alias + " " + connect.Exception?.InnerException?.Message);
                    socket.Close();
                }
                mMainThreadActions.Enqueue(() =>
                {
                    if (cb != null)
                    {
                        cb(this, alias);
                    }
                    RaiseStatusChanged(alias);
                });
            });
        }

        /// <summary>
        /// Sends one frame; cmd is a CMD_* enum member, an int or a uint. Dropped (and logged)
        /// while not connected.
        /// </summary>
        public void SendProtoData(IConvertible cmd, object proto)
        {
            int cmdValue = cmd.ToInt32(null);
            Socket socket = mSocket;
            if (!mIsConnected || socket == null)
            {
                Log("SocketSvc not connected, dropped " + cmdValue);
                return;
            }
            MemoryStream stream = new MemoryStream();
            stream.SetLength(8);
            stream.Position = 8;
            mSerializer.Serialize(stream, proto);
            byte[] frame = stream.GetBuffer();
            int size = (int)stream.Length;
            BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(0, 4), size - 4);
            BinaryPrimitives.WriteInt32LittleEndian(frame.AsSpan(4, 4), cmdValue);
            try
            {
                lock (mSendLock)
                {
                    socket.Send(frame, 0, size, SocketFlags.None);
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException)
            {
                // The receive thread sees the broken connection and reports "closed".
                Log("SocketSvc send " + cmdValue + " failed: " + e.Message);
            }
        }

        /// <summary>
        /// Closes the connection; the receive thread then reports "closed".
        /// </summary>
        public void Close()
        {
            Socket socket;
            lock (mStateLock)
            {
                socket = mSocket;
                mSocket = null;
                mIsConnected = false;
            }
            if (socket != null)
            {
                socket.Close();
            }
        }

        /// <summary>
        /// Runs, on the calling (main) thread, what the socket threads queued: message handlers,
        /// the connect callback and status events; then the heartbeat callback when it is due.
        /// </summary>
        public void DispatchMessages()
        {
            Action action;
            while (mMainThreadActions.TryDequeue(out action))
            {
                action();
            }
            if (mIsConnected && mHeartbeatCb != null && DateTime.UtcNow >= mNextHeartbeat)
            {
                mNextHeartbeat = DateTime.UtcNow.AddSeconds(mHeartbeatSeconds);
                mHeartbeatCb();
            }
        }

        private void Receive(Socket socket)
        {
            byte[] head = new byte[4];
            try
            {
                using (NetworkStream stream = new NetworkStream(socket, true))
                {
                    while (true)
                    {
                        stream.ReadExactly(head);
                        byte[] frame = new byte[BinaryPrimitives.ReadInt32LittleEndian(head)];
                        stream.ReadExactly(frame);
                        int cmd = BinaryPrimitives.ReadInt32LittleEndian(frame);
                        CommandBase command;
                        lock (mCommands)
                        {
                            mCommands.TryGetValue(cmd, out command);
                        }
                        if (command == null)
                        {
                            Log("SocketSvc no command for " + cmd);
                            continue;
                        }
                        object proto = mSerializer.Deserialize(new MemoryStream(frame, 4, frame.Length - 4), null, command.ProtoType);
                        mMainThreadActions.Enqueue(() => command.Handle(this, proto));
                    }
                }
            }
            catch (Exception e)
            {
                Log("SocketSvc " + CurIp + ":" + mPort + " closed: " + e.Message);
            }
            lock (mStateLock)
            {
                if (mSocket == socket)
                {
                    mIsConnected = false;
                }
            }
            mMainThreadActions.Enqueue(() => RaiseStatusChanged("closed"));
        }

        private void RaiseStatusChanged(string alias)
        {
            if (SocketStatusChangedEvent != null)
            {
                SocketStatusChangedEvent(this, alias);
            }
        }

        private void Log(string text)
        {
            if (mLogCb != null)
            {
                mLogCb(text);
            }
        }
    }
}
