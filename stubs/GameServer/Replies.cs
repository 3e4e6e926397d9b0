// Stand-in for the game's servers: the replies file, the tester's input.
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    /// <summary>
    /// The replies file: a JSON object whose keys are HTTP paths ("/user/login") or command names
    /// ("CMD_CS_User_ValidateToken" or "CS_User_ValidateToken"), each mapped to an entry
    /// { "reply": {...}, "pushes": [ { "cmd": "CMD_FC_Fight_...", "fields": {...} } ], "status": 200, "raw": "..." }.
    /// An array of entries answers successive requests in turn, its last entry repeating. Pushes follow the
    /// reply; one with "before": true goes ahead of it (a server that updates the items before it answers).
    /// </summary>
    internal class Replies
    {
        private readonly JObject mEntries = new JObject();
        private readonly Dictionary<string, int> mUsed = new Dictionary<string, int>();

        public Replies(string path)
        {
            if (path != null)
            {
                mEntries = JObject.Parse(File.ReadAllText(path));
            }
        }

        /// <summary>
        /// The entry for this path or command name (with or without "CMD_"), or null.
        /// </summary>
        public JObject Find(string key)
        {
            JToken entry = mEntries[key] ?? (key.StartsWith("CMD_") ? mEntries[key.Substring(4)] : null);
            if (entry is JArray list && list.Count > 0)
            {
                lock (mUsed)
                {
                    mUsed.TryGetValue(key, out int used);
                    mUsed[key] = used + 1;
                    entry = list[System.Math.Min(used, list.Count - 1)];
                }
            }
            return entry as JObject;
        }
    }
}
