// Stand-in for UnityEngine.SceneManagement.Scene (Unity engine).
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    /// <summary>A loaded scene: its name and root objects.</summary>
    public struct Scene
    {
        internal Scene(string name) { this.name = name; }
        public string name { get; }
        public bool isLoaded => name == SceneManager.GetActiveScene().name;
        public bool IsValid() => !string.IsNullOrEmpty(name);
        public int rootCount => Engine.s_roots.FindAll(g => !g.m_dontDestroy).Count;
        public GameObject[] GetRootGameObjects() => Engine.s_roots.FindAll(g => !g.m_dontDestroy).ToArray();
    }
}
