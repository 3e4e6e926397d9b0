// Stand-in for UnityEngine.SkinnedMeshRenderer (Unity engine): a mesh and its bones, kept as values.
namespace UnityEngine
{
    /// <summary>A skinned mesh renderer: its mesh and bone transforms.</summary>
    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
        public Transform[] bones { get; set; } = new Transform[0];
        public bool updateWhenOffscreen { get; set; }
    }
}
