// Stand-in for UnityEngine.Skybox (Unity engine).
namespace UnityEngine
{
    /// <summary>A camera's sky material (kept, not drawn).</summary>
    public class Skybox : Behaviour
    {
        public Material material { get; set; }
    }
}
