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
                client.Close();
                Console.WriteLine("[{0}] closed", channel);
            }
        }

        private void Answer(string channel, Stream stream, int cmd, byte[] body)
        {
            string name = Messages.NameOf(cmd) ?? string.Format("0x{0:X}", cmd);
            Type type = Messages.TypeOf(name);
            string request;
            try
            {
                request = type == null ? body.Length + " bytes" : JsonConvert.SerializeObject(Messages.Read(type, body));
            }
            catch (Exception e)
            {
                request = "unreadable " + type.Name + ": " + e.Message;
            }

            JObject entry = mReplies.Find(name);
            var sent = new List<string>();
            string replyName = Messages.NameOf(cmd + Messages.ReplyOffset);
            bool noReply = entry != null && entry["reply"] != null && entry["reply"].Type == JTokenType.Null;
            SendPushes(stream, entry, true, sent);
            if (!name.StartsWith("CMD_CF_") && replyName != null && !noReply)
            {
                Send(new[] { stream }, replyName, entry?["reply"] as JObject, sent);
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
