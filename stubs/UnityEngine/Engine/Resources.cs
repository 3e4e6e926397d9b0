// Stand-in for UnityEngine.Resources (Unity engine): assets under 003_Acme/Resources; prefabs from plain JSON descriptions.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>Loads assets by path under Application.ProjectRoot/Resources. A GameObject (or a component of one) is built from
    /// the prefab description "path.json" (see PrefabBuilder) and null when there is none; a TextAsset reads the file of that
    /// path with any extension; sprites, textures, audio clips, materials and other assets are blank placeholders.</summary>
    public static class Resources
    {
        static readonly Dictionary<string, Object> s_cache = new Dictionary<string, Object>();

        internal static string Folder => Path.Combine(Application.ProjectRoot, "Resources");

        public static T Load<T>(string path) where T : Object => Load(path, typeof(T)) as T;
        public static Object Load(string path) => Load(path, typeof(Object));
        public static Object Load(string path, Type systemTypeInstance)
        {
            path = path.Replace('\\', '/').Trim('/');
            bool prefab = typeof(GameObject) == systemTypeInstance || typeof(Component).IsAssignableFrom(systemTypeInstance)
                || systemTypeInstance == typeof(Object) && File.Exists(Path.Combine(Folder, path + ".json"));
            if (prefab)
            {
                string key = "prefab:" + path;
                if (!s_cache.TryGetValue(key, out Object go) || go.m_destroyed)
                {
                    string file = Path.Combine(Folder, path + ".json");
                    if (!File.Exists(file)) return null;
                    s_cache[key] = go = PrefabBuilder.Build(File.ReadAllText(file), Path.GetFileName(path));
                }
                return systemTypeInstance == typeof(GameObject) || systemTypeInstance == typeof(Object) ? go : ((GameObject)go).GetComponent(systemTypeInstance);
            }
            if (systemTypeInstance == typeof(TextAsset) || systemTypeInstance == typeof(Object))
            {
                string file = FindFile(Folder, path);
                return file == null ? null : new TextAsset(File.ReadAllBytes(file), Path.GetFileNameWithoutExtension(file));
            }
            string bkey = systemTypeInstance.FullName + ":" + path;
            if (!s_cache.TryGetValue(bkey, out Object blank)) s_cache[bkey] = blank = Blank(systemTypeInstance, Path.GetFileName(path));
            return blank;
        }

        public static T[] LoadAll<T>(string path) where T : Object => Array.ConvertAll(LoadAll(path, typeof(T)), o => (T)o);
        /// <summary>Every asset of the type directly in that folder (prefab descriptions for GameObjects, files otherwise).</summary>
        static Object[] LoadAll(string path, Type systemTypeInstance)
        {
            path = path.Replace('\\', '/').Trim('/');
            string dir = Path.Combine(Folder, path);
            List<Object> list = new List<Object>();
            if (!Directory.Exists(dir)) return list.ToArray();
            bool prefab = typeof(GameObject) == systemTypeInstance || typeof(Component).IsAssignableFrom(systemTypeInstance);
            HashSet<string> seen = new HashSet<string>();
            foreach (string f in Directory.GetFiles(dir))
            {
                if (f.EndsWith(".meta") || prefab && !f.EndsWith(".json")) continue;
                string name = Path.GetFileNameWithoutExtension(f);
                if (!seen.Add(name)) continue;
                Object o = Load(path + "/" + name, systemTypeInstance);
                if (o != null) list.Add(o);
            }
            return list.ToArray();
        }

        /// <summary>A blank placeholder asset of the type (Sprite, Texture2D, AudioClip, Material, ...), or null when it can't be made.</summary>
        internal static Object Blank(Type type, string name)
        {
            if (type.IsAbstract || type == typeof(Object) || typeof(Component).IsAssignableFrom(type) || type == typeof(GameObject)) return null;
            if (type.GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null) == null) return null;
            Object o = (Object)Activator.CreateInstance(type, true);
            o.name = name;
            return o;
        }

        /// <summary>The file at that path under the folder: exactly, or with any extension (.meta files aside).</summary>
        internal static string FindFile(string folder, string path)
        {
            string full = Path.Combine(folder, path);
            if (File.Exists(full)) return full;
            string dir = Path.GetDirectoryName(full);
            if (!Directory.Exists(dir)) return null;
            foreach (string f in Directory.GetFiles(dir, Path.GetFileName(full) + ".*"))
                if (!f.EndsWith(".meta") && Path.GetFileNameWithoutExtension(f) == Path.GetFileName(full)) return f;
            return null;
        }
    }
}
