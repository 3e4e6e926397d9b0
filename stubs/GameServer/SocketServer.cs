// Stand-in for the game's servers: the game socket and the notification socket.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    /// <summary>
    /// Accepts connections on 127.0.0.1 and answers each request frame: the reply command (request
    /// + 0x5A0000, when 002 has it and the request is not CF_*) with the entry's "reply" fields, or
    /// default fields; then the entry's "pushes" in order. NC_* pushes go to the notification
    /// connections, the others to the connection the request came on. "reply": null sends no reply.
    /// </summary>
    internal class SocketServer
    {
        private readonly Replies mReplies;
        private readonly List<Stream> mNotiStreams = new List<Stream>();
        private readonly List<TcpClient> mGameClients = new List<TcpClient>();

        public SocketServer(Replies replies)
        {
            mReplies = replies;
        }

        public void Listen(string channel, int port)
        {
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    TcpClient client = listener.AcceptTcpClient();
                    new Thread(() => Serve(channel, client)) { IsBackground = true }.Start();
                }
            }) { IsBackground = true }.Start();
        }

        private void Serve(string channel, TcpClient client)
        {
            Stream stream = client.GetStream();
            Console.WriteLine("[{0}] connected {1}", channel, client.Client.RemoteEndPoint);
            if (channel == "noti")
                lock (mNotiStreams) mNotiStreams.Add(stream);
            else
                lock (mGameClients) mGameClients.Add(client);
            try
            {
                var head = new byte[8];
                while (true)
                {
                    stream.ReadExactly(head);
                    int length = BinaryPrimitives.ReadInt32LittleEndian(head);
                    int cmd = BinaryPrimitives.ReadInt32LittleEndian(head.AsSpan(4));
                    var body = new byte[length - 4];
                    stream.ReadExactly(body);
                    Answer(channel, stream, cmd, body);
                }
            }
            catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException)
            {
            }
            finally
            {
                lock (mNotiStreams) mNotiStreams.Remove(stream);
                lock (mGameClients) mGameClients.Remove(client);
                client.Close();
                Console.WriteLine("[{0}] closed", channel);
            }
        }

        /// <summary>
        /// The tester's cue: closes the game connections, as a server that loses its players does.
        /// </summary>
        public void DropGameConnections()
        {
            lock (mGameClients)
                foreach (TcpClient client in mGameClients)
                    client.Close();
        }

        /// <summary>
        /// The tester's cue "push CMD_... {fields}": sends that message unasked, NC_* to the notification
        /// connections, the others to the game connections, as a server does when something happens elsewhere.
        /// </summary>
        public void Push(string name, JObject fields)
        {
            Stream[] targets;
            if (name.StartsWith("CMD_NC_"))
                lock (mNotiStreams) targets = mNotiStreams.ToArray();
            else
                lock (mGameClients) targets = mGameClients.ConvertAll(c => (Stream)c.GetStream()).ToArray();
            var sent = new List<string>();
            Send(targets, name, fields, sent);
            Console.WriteLine("[push] {0} {1} -> {2}", name, fields == null ? "{}" : fields.ToString(Formatting.None), string.Join(", ", sent));
        }

        private void Answer(string channel, Stream stream, int cmd, byte[] body)
        {
            string name = Messages.NameOf(cmd) ?? string.Format("0x{0:X}", cmd);
            Type type = Messages.TypeOf(name);
            string request;
            JObject fields = null;
            try
            {
                fields = type == null ? null : JObject.FromObject(Messages.Read(type, body));
                request = fields == null ? body.Length + " bytes" : fields.ToString(Formatting.None);
            }
            catch (Exception e)
            {
                request = "unreadable " + type.Name + ": " + e.Message;
            }

            JObject entry = mReplies.Find(name, fields);
            var sent = new List<string>();
            string replyName = Messages.NameOf(cmd + Messages.ReplyOffset);
            bool noReply = entry != null && entry["reply"] != null && entry["reply"].Type == JTokenType.Null;
            SendPushes(stream, entry, true, sent);
            if (!name.StartsWith("CMD_CF_") && replyName != null && !noReply)
            {
                JObject reply = entry?["reply"] as JObject;
                if (fields != null && (bool?)entry?["echo"] == true)
                {
                    // A server that answers with what it was sent (a saved element): the request's fields, the entry's reply over them.
                    reply = (JObject)fields.DeepClone();
                    if (entry["reply"] is JObject given)
                        reply.Merge(given);
                }
                Send(new[] { stream }, replyName, reply, sent);
            }
            SendPushes(stream, entry, false, sent);
            Console.WriteLine("[{0}] {1} {2} -> {3}", channel, name, request, sent.Count == 0 ? "(nothing)" : string.Join(", ", sent));
        }

        /// <summary>The entry's pushes marked "before": true (sent ahead of the reply), or the others.</summary>
        private void SendPushes(Stream stream, JObject entry, bool before, List<string> sent)
        {
            if (entry?["pushes"] is JArray pushes)
            {
                foreach (JObject push in pushes)
                {
                    if (((bool?)push["before"] ?? false) != before)
                        continue;
                    string pushName = (string)push["cmd"];
                    if (!pushName.StartsWith("CMD_"))
                        pushName = "CMD_" + pushName;
                    Stream[] targets = new[] { stream };
                    if (pushName.StartsWith("CMD_NC_"))
                        lock (mNotiStreams) targets = mNotiStreams.ToArray();
                    Send(targets, pushName, push["fields"] as JObject, sent);
                }
            }
        }

        private static void Send(Stream[] targets, string name, JObject fields, List<string> sent)
        {
            Type type = Messages.TypeOf(name);
            if (!Messages.TryGetValue(name, out int cmd) || type == null)
            {
                sent.Add(name + " (unknown command or message type, not sent)");
                return;
            }
            try
            {
                byte[] frame = Messages.Frame(cmd, Messages.Create(type, fields));
                foreach (Stream target in targets)
                {
                    lock (target)
                    {
                        target.Write(frame, 0, frame.Length);
                    }
                }
                sent.Add(targets.Length == 0 ? name + " (no connection)" : name);
            }
            catch (Exception e)
            {
                sent.Add(name + " (not sent: " + e.Message + ")");
            }
        }
    }
}
