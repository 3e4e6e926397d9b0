using System;
using System.IO;
using System.Reflection;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;

namespace Acme.Tests
{
    /// <summary>
    /// The shipped tpl and maptpl bundles (003_Acme/StreamingAssets) read through the Unity stand-in, as
    /// StaSceneScript reads them, and a fresh CfgRepo over them: the config collections are singletons, so
    /// every load first forgets them all.
    /// </summary>
    static class ShippedTpl
    {
        public static AssetBundle Bundle(string name)
        {
            return AssetBundle.LoadFromFile(Path.Combine(Application.streamingAssetsPath, name));
        }

        /// <summary>The game's reader: the bytes of the tpl asset of that name.</summary>
        public static byte[] Read(string cfgName)
        {
            return Bundle("tpl").LoadAsset<TextAsset>(cfgName).bytes;
        }

        /// <summary>Forgets CfgRepo and every collection, then loads the repo through reader (the shipped files by default).</summary>
        public static void Load(Func<string, byte[]> reader = null)
        {
            foreach (Type type in typeof(CfgRepo).Assembly.GetTypes())
            {
                if (type.IsAbstract || !typeof(ICfgCollection).IsAssignableFrom(type) || !typeof(IDisposable).IsAssignableFrom(type))
                    continue;
                PropertyInfo instance = type.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                ((IDisposable)instance.GetValue(null)).Dispose();
            }
            CfgRepo.Instance.Dispose();
            CfgRepo.Instance.LoadRepo(new CfgRepo.CfgRepoCfg { CfgReader = reader ?? Read });
        }
    }
}
