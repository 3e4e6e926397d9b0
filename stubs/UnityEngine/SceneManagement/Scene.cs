// Stand-in for UnityEngine.SceneManagement.Scene (Unity engine).
namespace UnityEngine.SceneManagement
{
    /// <summary>A loaded scene, known by its name.</summary>
    public struct Scene
    {
        internal Scene(string name) { this.name = name; }
        public string name { get; }
    }
}
