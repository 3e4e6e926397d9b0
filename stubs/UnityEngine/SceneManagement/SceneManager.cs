// Stand-in for UnityEngine.SceneManagement.SceneManager (Unity engine): scenes are built by code the start program registers.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    /// <summary>Scene loading. The start program registers a builder per scene name (what Unity reads from the scene file);
    /// LoadScene takes effect at the start of the next frame: it ends the roots not marked DontDestroyOnLoad and runs the builder.</summary>
    public static class SceneManager
    {
        static readonly Dictionary<string, Action> s_builders = new Dictionary<string, Action>();
        static string s_active = "";
        static string s_pending;

        /// <summary>Registers the code that builds the named scene (creates its root objects and components).</summary>
        public static void Register(string name, Action build) { s_builders[name] = build; }

        public static Scene GetActiveScene() => new Scene(s_active);

        public static void LoadScene(string sceneName)
        {
            if (!s_builders.ContainsKey(sceneName))
            {
                Debug.LogError("Scene '" + sceneName + "' couldn't be loaded because it has not been added to the build settings or the AssetBundle has not been loaded.");
                return;
            }
            s_pending = sceneName;
        }

        /// <summary>Loads the scene asked for by LoadScene, if any (Engine.Tick calls it at the start of each frame).</summary>
        internal static void LoadPending()
        {
            if (s_pending == null) return;
            string name = s_pending;
            s_pending = null;
            Engine.EndSceneRoots();
            s_active = name;
            s_builders[name]();
        }
    }
}
