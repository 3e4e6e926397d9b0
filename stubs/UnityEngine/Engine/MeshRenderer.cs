// Stand-in for UnityEngine.MeshRenderer (Unity engine).
namespace UnityEngine
{
    /// <summary>Draws a mesh (kept, not drawn).</summary>
    public class MeshRenderer : Renderer { }
}
