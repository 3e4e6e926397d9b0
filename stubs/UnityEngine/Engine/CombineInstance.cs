// Stand-in for UnityEngine.CombineInstance (Unity engine).
namespace UnityEngine
{
    /// <summary>One mesh (and sub-mesh) to join by Mesh.CombineMeshes.</summary>
    public struct CombineInstance
    {
        public Mesh mesh { get; set; }
        public int subMeshIndex { get; set; }
    }
}
