// Stand-in for the game's servers: the replies file, the tester's input.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace GameServer
{
    /// <summary>
    /// The replies file: a JSON object whose keys are HTTP paths ("/user/login") or command names
    /// ("CMD_CS_User_ValidateToken" or "CS_User_ValidateToken"), each mapped to an entry
    /// { "reply": {...}, "pushes": [ { "cmd": "CMD_FC_Fight_...", "fields": {...} } ], "status": 200, "raw": "..." }.
    /// An array of entries answers successive requests in turn, its last entry repeating. An entry of an array
    /// with "when": {...} answers only a request whose fields have those values, before the others take their
    /// turn; an HTTP request's query and form fields count as its fields. An entry with "then": { key: {...} } merges that
    /// object, once it has answered, into the entry of that key (into each entry of an array whose "when" is the object's
    /// own, none: without "when"; a list there merges each of its objects so, an empty one nothing): the server keeps
    /// the change for later answers. With "echo": true
    /// the reply starts from the request's fields (a server that answers with what it saved). Pushes follow the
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
        /// The entry for this path or command name (with or without "CMD_") and request fields, as it was before its "then", or null.
        /// </summary>
        public JObject Find(string key, JObject request = null)
        {
            lock (mUsed)
            {
                JToken entry = Entry(key);
                if (entry is JArray list && list.Count > 0)
                {
                    entry = list.FirstOrDefault(e => e["when"] is JObject when && request != null
                        && when.Properties().All(p => JToken.DeepEquals(p.Value, request[p.Name])));
                    var turns = list.Where(e => e["when"] == null).ToList();
                    if (entry == null && turns.Count > 0)
                    {
                        mUsed.TryGetValue(key, out int used);
                        mUsed[key] = used + 1;
                        entry = turns[System.Math.Min(used, turns.Count - 1)];
                    }
                }
                JObject answer = entry?.DeepClone() as JObject;
                if (answer?["then"] is JObject then)
                {
                    foreach (JProperty change in then.Properties())
                    {
                        JToken target = Entry(change.Name);
                        foreach (JToken each in change.Value is JArray several ? several : new JArray(change.Value))
                            foreach (JObject kept in target is JArray all ? all.Where(e => JToken.DeepEquals(e["when"], each["when"])) : new[] { target })
                                kept?.Merge(each, new JsonMergeSettings { MergeArrayHandling = MergeArrayHandling.Replace });
                    }
                }
                return answer;
            }
        }

        private JToken Entry(string key)
        {
            return mEntries[key] ?? (key.StartsWith("CMD_") ? mEntries[key.Substring(4)] : null);
        }
    }
}
