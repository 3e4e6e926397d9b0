// Stand-in for UnityEngine.AssetBundle (Unity engine): a bundle is a folder of files.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    /// <summary>An asset bundle read from a folder: each file is an asset named by its path relative to the folder.</summary>
    public class AssetBundle : Object
    {
        string m_folder;

        /// <summary>The bundle at that folder, or null when there is no such folder. A path under dataPath + "!assets/" (the
        /// package's assets, where an Android player keeps the StreamingAssets) reads from streamingAssetsPath.</summary>
        public static AssetBundle LoadFromFile(string path)
        {
            string packageAssets = Application.dataPath + "!assets/";
            if (path.StartsWith(packageAssets)) path = Path.Combine(Application.streamingAssetsPath, path.Substring(packageAssets.Length));
            if (!Directory.Exists(path)) { Debug.LogError("Unable to open archive file: " + path); return null; }
            return new AssetBundle { m_folder = path, name = Path.GetFileName(path) };
        }

        /// <summary>The relative paths of the bundle's files.</summary>
        public string[] GetAllAssetNames()
        {
            List<string> names = new List<string>();
            foreach (string f in Directory.GetFiles(m_folder, "*", SearchOption.AllDirectories))
                names.Add(Path.GetRelativePath(m_folder, f).Replace('\\', '/'));
            names.Sort(StringComparer.Ordinal);
            return names.ToArray();
        }

        public T LoadAsset<T>(string name) where T : Object => (T)LoadAsset(name, typeof(T));
        /// <summary>The file of that name (relative path, with or without extension, or bare file name): a TextAsset, else a blank asset of the type.</summary>
        Object LoadAsset(string name, Type type)
        {
            string file = Resources.FindFile(m_folder, name);
            if (file == null)
                foreach (string f in Directory.GetFiles(m_folder, "*", SearchOption.AllDirectories))
                    if (Path.GetFileName(f) == name || Path.GetFileNameWithoutExtension(f) == name) { file = f; break; }
            if (file == null) return null;
            if (type == typeof(Object) || type == typeof(TextAsset)) return new TextAsset(File.ReadAllBytes(file), Path.GetFileNameWithoutExtension(file));
            return Resources.Blank(type, Path.GetFileNameWithoutExtension(file));
        }

        public void Unload(bool unloadAllLoadedObjects) { m_destroyed = true; }
    }
}
