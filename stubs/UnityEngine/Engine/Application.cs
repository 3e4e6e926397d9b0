// Stand-in for UnityEngine.Application (Unity engine): the project's folders and the quit request.
using System.IO;

namespace UnityEngine
{
    /// <summary>Paths and player settings. ProjectRoot is the 003_Acme folder (Resources, StreamingAssets live under it):
    /// a test may set it; by default it is found by searching upward from the current directory.</summary>
    public static class Application
    {
        static string s_projectRoot, s_persistentDataPath;

        /// <summary>The game's project folder (003_Acme); a test may set it.</summary>
        public static string ProjectRoot
        {
            get
            {
                if (s_projectRoot != null) return s_projectRoot;
                for (DirectoryInfo d = new DirectoryInfo(Directory.GetCurrentDirectory()); d != null; d = d.Parent)
                {
                    string candidate = Path.Combine(d.FullName, "003_Acme");
                    if (Directory.Exists(candidate)) return s_projectRoot = candidate;
                }
                return s_projectRoot = Path.Combine(Directory.GetCurrentDirectory(), "003_Acme");
            }
            set { s_projectRoot = value; }
        }
        public static string dataPath => ProjectRoot;
        public static string streamingAssetsPath => Path.Combine(ProjectRoot, "StreamingAssets");
        /// <summary>Writable per-user folder (PlayerPrefs, downloads): a folder under the temp directory unless the start program sets it.</summary>
        public static string persistentDataPath
        {
            get
            {
                if (s_persistentDataPath == null) s_persistentDataPath = Path.Combine(Path.GetTempPath(), "Acme", "persistent");
                Directory.CreateDirectory(s_persistentDataPath);
                return s_persistentDataPath;
            }
            set { s_persistentDataPath = value; }
        }
        public static int targetFrameRate { get; set; } = -1;
        /// <summary>Network state: always reachable.</summary>
        public static NetworkReachability internetReachability { get; } = NetworkReachability.ReachableViaLocalAreaNetwork;

        /// <summary>Asks the player to stop: scripts get OnApplicationQuit and Engine.QuitRequested turns true.</summary>
        public static void Quit()
        {
            if (Engine.QuitRequested) return;
            Engine.QuitRequested = true;
            Engine.BroadcastAll("OnApplicationQuit", null);
        }
    }
}
