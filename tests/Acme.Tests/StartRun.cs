using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Win32.SafeHandles;

namespace Acme.Tests
{
    /// <summary>
    /// The stand-in servers and the start program (example/) as two processes on free 127.0.0.1 ports,
    /// started from this test's output folder as the README starts them; the test types the start's
    /// commands (type, click, dump) and reads its dumps and the requests the servers got.
    /// </summary>
    sealed class StartRun : IDisposable
    {
        const int WaitMs = 60000;

        Process mServer;
        Process mGame;
        int mHttp;
        readonly string mDataDir = Path.Combine(Path.GetTempPath(), "acme-start-" + Guid.NewGuid().ToString("N"));
        readonly List<string> mLines = new List<string>();
        readonly List<string> mServerLines = new List<string>();

        public StartRun(string repliesFile) : this(repliesFile, null)
        {
        }

        /// <summary>With devScene, the game starts on that developer's scene (--scene) and finds the shipped tables
        /// and maps under DEV_ROOT, laid out in this run's data folder where HelpSvc.DevRoot's Windows paths lead
        /// (a name with backslashes is one file or folder name here).</summary>
        public StartRun(string repliesFile, string devScene)
        {
            try
            {
                Start(repliesFile, devScene);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        void Start(string repliesFile, string devScene)
        {
            int http;
            for (int attempt = 1; ; attempt++)
            {
                http = FreePort();
                int game = FreePort(), noti = FreePort();
                mServer = Launch("GameServer.dll", string.Format("--http {0} --game {1} --noti {2} --replies \"{3}\"", http, game, noti, repliesFile), null);
                var ready = mServer.StandardOutput.ReadLineAsync();
                if (ready.Wait(WaitMs) && ready.Result != null && ready.Result.StartsWith("GameServer stand-in")) break;
                // A port found free may be taken before the servers bind it (another test's connection): new ports, three times.
                string why = ready.IsCompleted && mServer.WaitForExit(5000) ? mServer.StandardError.ReadToEnd() : "no answer";
                try { mServer.Kill(); } catch (InvalidOperationException) { }
                mServer.Dispose();
                mServer = null;
                if (attempt == 3) throw new InvalidOperationException("the stand-in servers did not start: " + why);
            }
            Drain(mServer.StandardError);
            Drain(mServer.StandardOutput, mServerLines);
            mHttp = http;
            StartGame(devScene);
        }

        /// <summary>Quits the game and starts it again against the same servers and data folder: a player's new start.</summary>
        public void StartAgain()
        {
            Send("quit");
            if (!mGame.WaitForExit(WaitMs)) throw new TimeoutException("the start program did not quit");
            mGame.Dispose();
            StartGame(null);
        }

        void StartGame(string devScene)
        {
            string args = string.Format("--u8 127.0.0.1:{0} --mgt 127.0.0.1:{0} --data \"{1}\"", mHttp, mDataDir);
            mGame = Launch("Example.dll", devScene == null ? args : args + " --scene " + devScene, RepoRoot, devScene == null ? null : LayOutDevRoot());
            mGame.OutputDataReceived += (s, e) => { if (e.Data != null) lock (mLines) { mLines.Add(e.Data); Monitor.PulseAll(mLines); } };
            mGame.BeginOutputReadLine();
            Drain(mGame.StandardError);
        }

        /// <summary>The tpl and maptpl bundles as the .bytes files that ToolScene, ChaTest and FightTest read; the DEV_ROOT.</summary>
        string LayOutDevRoot()
        {
            string devRoot = Path.Combine(mDataDir, "dev") + Path.DirectorySeparatorChar;
            string rich = devRoot + @"\Acme\Acme.Configs\Acme.Configs.Rich\";
            Directory.CreateDirectory(rich + @"Map\");
            string assets = Path.Combine(RepoRoot, "003_Acme", "StreamingAssets");
            foreach (string file in Directory.GetFiles(Path.Combine(assets, "tpl"), "*.json"))
                File.Copy(file, rich + @"Json\" + Path.GetFileNameWithoutExtension(file) + ".bytes");
            foreach (string file in Directory.GetFiles(Path.Combine(assets, "maptpl"), "*.json"))
                File.Copy(file, Path.Combine(rich + @"Map\", Path.GetFileNameWithoutExtension(file) + ".bytes"));
            return devRoot;
        }

        /// <summary>The checkout's root: the folder above this output folder that holds 003_Acme.</summary>
        public static string RepoRoot
        {
            get
            {
                for (DirectoryInfo d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "003_Acme"))) return d.FullName;
                throw new DirectoryNotFoundException("003_Acme above " + AppContext.BaseDirectory);
            }
        }

        /// <summary>The stand-in servers' log so far: a line for each request they got.</summary>
        public string ServerLog
        {
            get { lock (mServerLines) return string.Join("\n", mServerLines); }
        }

        /// <summary>The start program's output so far: its dumps and log lines (an "Exception:" line for each exception).</summary>
        public string GameLog
        {
            get { lock (mLines) return string.Join("\n", mLines); }
        }

        public void Send(string command)
        {
            mGame.StandardInput.WriteLine(command);
            mGame.StandardInput.Flush();
        }

        /// <summary>Types a line on the stand-in servers' standard input ("drop" closes the game connections).</summary>
        public void SendServer(string line)
        {
            mServer.StandardInput.WriteLine(line);
            mServer.StandardInput.Flush();
        }

        /// <summary>The next dump: its header line (scene, frame) and the active objects.</summary>
        public string Dump()
        {
            int from;
            lock (mLines) from = mLines.Count;
            Send("dump");
            var sb = new StringBuilder();
            DateTime until = DateTime.UtcNow.AddMilliseconds(WaitMs);
            lock (mLines)
            {
                int i = from;
                while (i < mLines.Count && !mLines[i].StartsWith("== dump")) i++;
                for (bool inDump = false; ; i++)
                {
                    while (i >= mLines.Count)
                        if (!Monitor.Wait(mLines, Math.Max(1, (int)(until - DateTime.UtcNow).TotalMilliseconds)) || mGame.HasExited)
                            throw new TimeoutException("no dump from the start program:\n" + string.Join("\n", mLines));
                    if (mLines[i].StartsWith("== dump")) inDump = true;
                    if (!inDump) continue;
                    if (mLines[i] == "== end ==") return sb.ToString();
                    sb.AppendLine(mLines[i]);
                }
            }
        }

        /// <summary>Dumps of that many frames in a row (the start takes one command a frame): what shows for a frame
        /// only, such as a banner whose tween the stand-in ends at once.</summary>
        public string Dumps(int frames)
        {
            int from;
            lock (mLines) from = mLines.Count;
            Send(string.Join(Environment.NewLine, new string[frames].Select(_ => "dump")));
            DateTime until = DateTime.UtcNow.AddMilliseconds(WaitMs);
            lock (mLines)
                while (mLines.Skip(from).Count(l => l == "== end ==") < frames)
                    if (!Monitor.Wait(mLines, Math.Max(1, (int)(until - DateTime.UtcNow).TotalMilliseconds)) || mGame.HasExited)
                        throw new TimeoutException("no " + frames + " dumps from the start program");
            lock (mLines) return string.Join(Environment.NewLine, mLines.Skip(from));
        }

        /// <summary>Dumps until one shows every text given (the game runs meanwhile); that dump.</summary>
        public string WaitForDump(params string[] texts)
        {
            DateTime until = DateTime.UtcNow.AddMilliseconds(WaitMs);
            string dump;
            while (!Array.TrueForAll(texts, (dump = Dump()).Contains))
            {
                if (DateTime.UtcNow > until) throw new TimeoutException("no dump shows " + string.Join(", ", texts) + "; the last:\n" + dump);
                Thread.Sleep(200);
            }
            return dump;
        }

        /// <summary>Waits until the stand-in servers log a request line holding every text given (its fields and what
        /// was sent back); that line.</summary>
        public string WaitForRequest(params string[] texts)
        {
            DateTime until = DateTime.UtcNow.AddMilliseconds(WaitMs);
            lock (mServerLines)
                while (true)
                {
                    string line = mServerLines.Find(l => Array.TrueForAll(texts, l.Contains));
                    if (line != null) return line;
                    if (!Monitor.Wait(mServerLines, Math.Max(1, (int)(until - DateTime.UtcNow).TotalMilliseconds)))
                        throw new TimeoutException("the servers logged no request with " + string.Join(", ", texts) + ":\n" + string.Join("\n", mServerLines));
                }
        }

        /// <summary>From the lobby into the board fight as the README goes: a created desk, ready, not ready and ready again
        /// (the replies' second Handup starts the fight); the first dump of the fight that shows the texts given too.</summary>
        public string EnterTheFight(params string[] texts)
        {
            Send("click _PvpBtn");
            Send("click CreateOrJoinPage(Clone)/CreateDeskBtn");
            Send("click DeskRuleSettingPage(Clone)/OkBtn");
            WaitForDump("DeskPage(Clone)", "HandupBtn");
            Send("click DeskPage(Clone)/HandupBtn");
            WaitForRequest("CMD_CS_Lobby_Handup");
            Send("click DeskPage(Clone)/HanddownBtn");
            WaitForRequest("CMD_CS_Lobby_Handdown");
            Send("click DeskPage(Clone)/HandupBtn");
            var all = new List<string> { "scene FightScene", "RoundLb [Text] \"1/15\"" };
            all.AddRange(texts);
            return WaitForDump(all.ToArray());
        }

        /// <summary>The README's login from the login page to the lobby: tester's login shows the server list with Example
        /// server, EnterBtn finds the new account without a player, which is created under nickName; the lobby's dump
        /// (DashPage with the player's name), returned once the lobby takes touches (at once where its opening pop-ups,
        /// a new player's notice, wait for the caller's clicks).</summary>
        public string LogIn(string nickName = "Tester", bool popUpsWait = false)
        {
            const string LoginPage = "UgLoginPage(Clone)/mArea_SelfLogin/";
            WaitForDump("scene LoginScene", "mInput_LoginId");
            Send("type " + LoginPage + "mInput_LoginId tester");
            Send("type " + LoginPage + "mInput_Password secret");
            Send("click " + LoginPage + "LoginBtn");
            WaitForDump("SelectServerPage(Clone)", "NameLb [Text] \"Example server\"");
            Send("click SelectServerPage(Clone)/EnterBtn");
            WaitForDump("CreatePlayerPage(Clone)");
            Send("type CreatePlayerPage(Clone)/mInput_NickName " + nickName);
            Send("click CreatePlayerPage(Clone)/CreateBtn");
            string lobby = WaitForDump("scene CmtScene", "DashPage(Clone)", "_PlayerNameText [Text] \"" + nickName + "\"");
            if (!popUpsWait) WaitForLobbyTouch();
            return lobby;
        }

        /// <summary>Waits until the lobby takes touches: each lobby entry's opening pop-ups (ShowServerNotice first) are
        /// done (PopFinish), as a player's finger finds it.</summary>
        public void WaitForLobbyTouch()
        {
            DateTime until = DateTime.UtcNow.AddMilliseconds(WaitMs);
            lock (mLines)
                while (mLines.Count(l => l == "CmtScene PopPage PopFinish") < mLines.Count(l => l == "CmtScene PopPage ShowServerNotice"))
                    if (!Monitor.Wait(mLines, Math.Max(1, (int)(until - DateTime.UtcNow).TotalMilliseconds)))
                        throw new TimeoutException("the lobby's opening pop-ups did not finish:\n" + string.Join("\n", mLines));
        }

        public void Dispose()
        {
            foreach (Process p in new[] { mGame, mServer })
            {
                if (p == null) continue;
                try { if (!p.HasExited) { p.Kill(); p.WaitForExit(5000); } } catch (InvalidOperationException) { }
                p.Dispose();
            }
            try { Directory.Delete(mDataDir, true); } catch (IOException) { }
        }

        /// <summary>The test host's descriptor 0 (its standard input) may be closed while tests run. A pipe made
        /// for a child's standard input then gets descriptor 0, and the child loses it on exec; /dev/null, opened
        /// while 0 is free, holds it (each one kept, so none is closed by its finalizer).</summary>
        static readonly List<SafeFileHandle> s_descriptor0 = new List<SafeFileHandle>();

        static Process Launch(string dll, string args, string workDir, string devRoot = null)
        {
            var info = new ProcessStartInfo("dotnet", "\"" + Path.Combine(AppContext.BaseDirectory, dll) + "\" " + args)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = workDir ?? AppContext.BaseDirectory,
                StandardOutputEncoding = Encoding.UTF8,
            };
            if (devRoot != null) info.Environment["DEV_ROOT"] = devRoot;
            lock (s_descriptor0)
            {
                // No other test's launch may make its pipes between this check and the start.
                if (!OperatingSystem.IsWindows())
                {
                    SafeFileHandle devNull = File.OpenHandle("/dev/null");
                    if (devNull.DangerousGetHandle() == IntPtr.Zero) s_descriptor0.Add(devNull);
                    else devNull.Dispose();
                }
                return Process.Start(info);
            }
        }

        /// <summary>Reads a stream to its end on a background thread, so a full pipe never stops its writer; keeps its
        /// lines in lines when given.</summary>
        static void Drain(StreamReader reader, List<string> lines = null)
        {
            new Thread(() =>
            {
                for (string line; (line = reader.ReadLine()) != null;)
                    if (lines != null) lock (lines) { lines.Add(line); Monitor.PulseAll(lines); }
            }) { IsBackground = true }.Start();
        }

        static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
