using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Acme.Tests
{
    /// <summary>
    /// The stand-in servers and the start program (example/) as two processes on free 127.0.0.1 ports,
    /// started from this test's output folder as the README starts them; the test types the start's
    /// commands (type, click, dump) and reads its dumps.
    /// </summary>
    sealed class StartRun : IDisposable
    {
        const int WaitMs = 60000;

        Process mServer;
        Process mGame;
        readonly string mDataDir = Path.Combine(Path.GetTempPath(), "acme-start-" + Guid.NewGuid().ToString("N"));
        readonly List<string> mLines = new List<string>();
        readonly List<string> mServerLines = new List<string>();
        static readonly List<Microsoft.Win32.SafeHandles.SafeFileHandle> sStandardInput = new List<Microsoft.Win32.SafeHandles.SafeFileHandle>();

        public StartRun(string repliesFile)
        {
            try
            {
                Start(repliesFile);
            }
            catch
            {
                Dispose();
                throw;
            }
        }

        void Start(string repliesFile)
        {
            HoldStandardInput();
            int http = FreePort(), game = FreePort(), noti = FreePort();
            mServer = Launch("GameServer.dll", string.Format("--http {0} --game {1} --noti {2} --replies \"{3}\"", http, game, noti, repliesFile), null);
            var ready = mServer.StandardOutput.ReadLineAsync();
            if (!ready.Wait(WaitMs) || ready.Result == null || !ready.Result.StartsWith("GameServer stand-in"))
                throw new InvalidOperationException("the stand-in servers did not start: " + (ready.IsCompleted ? ready.Result : "no answer"));
            Drain(mServer.StandardError);
            Drain(mServer.StandardOutput, mServerLines);

            mGame = Launch("Example.dll", string.Format("--u8 127.0.0.1:{0} --mgt 127.0.0.1:{0} --data \"{1}\"", http, mDataDir), RepoRoot);
            mGame.OutputDataReceived += (s, e) => { if (e.Data != null) lock (mLines) { mLines.Add(e.Data); Monitor.PulseAll(mLines); } };
            mGame.BeginOutputReadLine();
            Drain(mGame.StandardError);
        }

        /// <summary>
        /// A child's input pipe is made here and moved to the child's fd 0. Where this process's own fd 0 has been closed (it is
        /// after the socket tests have run), the new pipe would be made at fd 0 itself and the child's set-up would close it,
        /// leaving the start without input (a broken pipe at the first command): fd 0 is held on /dev/null before (the handles
        /// are kept, never closed).
        /// </summary>
        static void HoldStandardInput()
        {
            lock (sStandardInput)
                if (new FileInfo("/proc/self/fd/0").LinkTarget == null && File.Exists("/dev/null"))
                    sStandardInput.Add(File.OpenHandle("/dev/null"));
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

        public void Send(string command)
        {
            mGame.StandardInput.WriteLine(command);
            mGame.StandardInput.Flush();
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

        /// <summary>Waits until the stand-in servers log a request line (command, its fields, what was sent back) holding every
        /// text given; that line.</summary>
        public string WaitForRequest(params string[] texts)
        {
            DateTime until = DateTime.UtcNow.AddMilliseconds(WaitMs);
            lock (mServerLines)
            {
                for (int i = 0; ; i++)
                {
                    while (i >= mServerLines.Count)
                        if (!Monitor.Wait(mServerLines, Math.Max(1, (int)(until - DateTime.UtcNow).TotalMilliseconds)))
                            throw new TimeoutException("the servers got no " + string.Join(", ", texts) + ":\n" + string.Join("\n", mServerLines));
                    if (Array.TrueForAll(texts, mServerLines[i].Contains)) return mServerLines[i];
                }
            }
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

        static Process Launch(string dll, string args, string workDir)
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
            return Process.Start(info);
        }

        /// <summary>Reads a stream to its end on a background thread, so a full pipe never stops its writer; keeps the lines
        /// in lines when given.</summary>
        static void Drain(StreamReader reader, List<string> lines = null)
        {
            new Thread(() =>
            {
                for (string line; (line = reader.ReadLine()) != null; )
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
