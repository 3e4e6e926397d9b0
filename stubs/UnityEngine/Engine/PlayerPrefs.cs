// Stand-in for UnityEngine.PlayerPrefs (Unity engine): a JSON file under Application.persistentDataPath.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>Key/value preferences kept in persistentDataPath/PlayerPrefs.json (written on every change and on Save).</summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, string> s_values;
        static string File_ => Path.Combine(Application.persistentDataPath, "PlayerPrefs.json");

        static Dictionary<string, string> Values
        {
            get
            {
                if (s_values == null)
                    s_values = File.Exists(File_) ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(File_)) : new Dictionary<string, string>();
                return s_values;
            }
        }
        static void Set(string key, string value) { Values[key] = value; Save(); }
        static bool TryGet(string key, out string value) => Values.TryGetValue(key, out value);

        public static void SetString(string key, string value) => Set(key, value ?? "");
        public static void SetInt(string key, int value) => Set(key, value.ToString(CultureInfo.InvariantCulture));
        public static void SetFloat(string key, float value) => Set(key, value.ToString("R", CultureInfo.InvariantCulture));
        public static string GetString(string key) => GetString(key, "");
        public static string GetString(string key, string defaultValue) => TryGet(key, out string v) ? v : defaultValue;
        public static int GetInt(string key) => GetInt(key, 0);
        public static int GetInt(string key, int defaultValue) => TryGet(key, out string v) && int.TryParse(v, NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : defaultValue;
        public static float GetFloat(string key, float defaultValue) => TryGet(key, out string v) && float.TryParse(v, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : defaultValue;
        public static void DeleteKey(string key) { if (Values.Remove(key)) Save(); }
        public static void Save() => File.WriteAllText(File_, JsonSerializer.Serialize(Values));
    }
}
