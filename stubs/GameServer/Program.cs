// Stand-in for the game's servers, which are not part of this repository: the U8 host
// (/VerMgr/CheckVersion, /user/login, /user/register, /user/AutoRegister), the Mgt host
// (/ServerMgt/GetServerList, /ServerMgt/GetAnnouncement, /UpdPkg/GetFile, /ChaComment/*,
// /Report/WriteReport), both on one HTTP port, and the game and notification sockets in SocketSvc's
// framing. It is not a rebuilt server: every answer comes from the replies file named on the command
// line (the tester's input), or is a default success in the shape the game parses. Typing "drop" on its
// standard input closes the game connections (a dropped connection, for the reconnect); "push CMD_... {fields}"
// sends that message unasked (a trumpet, a friend's message).
//
//   dotnet run --project stubs/GameServer -- --http 18080 --game 18090 --noti 18091 --replies FILE
using System;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    /// <summary>
    /// Reads the options and starts the HTTP listener and the two sockets on 127.0.0.1.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            int httpPort = 18080, gamePort = 18090, notiPort = 18091;
            string repliesPath = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--http": httpPort = int.Parse(args[i + 1]); break;
                    case "--game": gamePort = int.Parse(args[i + 1]); break;
                    case "--noti": notiPort = int.Parse(args[i + 1]); break;
                    case "--replies": repliesPath = args[i + 1]; break;
                    default:
                        Console.Error.WriteLine("usage: GameServer [--http PORT] [--game PORT] [--noti PORT] [--replies FILE]");
                        return 2;
                }
            }

            var replies = new Replies(repliesPath);
            var sockets = new SocketServer(replies);
            sockets.Listen("game", gamePort);
            sockets.Listen("noti", notiPort);
            new HttpServer(replies, httpPort, gamePort, notiPort).Start();
            Console.WriteLine("GameServer stand-in: http 127.0.0.1:{0}, game 127.0.0.1:{1}, noti 127.0.0.1:{2}, replies {3}",
                httpPort, gamePort, notiPort, repliesPath ?? "(none)");
            // The tester's cues on standard input: "drop" closes the game connections; "push CMD_... {fields}"
            // sends a message unasked.
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] cue = line.Trim().Split(' ', 3);
                if (cue[0] == "drop")
                    sockets.DropGameConnections();
                else if (cue[0] == "push" && cue.Length > 1)
                    sockets.Push(cue[1].StartsWith("CMD_") ? cue[1] : "CMD_" + cue[1], cue.Length > 2 ? JObject.Parse(cue[2]) : null);
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
