// Stand-in for UnityEngine.SkinnedMeshRenderer (Unity engine): a mesh and its bones, kept as values.
namespace UnityEngine
{
    /// <summary>A skinned mesh renderer: its mesh (a description may give it as "UnityEngine.SkinnedMeshRenderer.m_Mesh", a blank
    /// asset) and bone transforms; dump shows the names of its materials, what it draws.</summary>
    public class SkinnedMeshRenderer : Renderer
    {
        Mesh m_Mesh;

        public Mesh sharedMesh { get { return m_Mesh; } set { m_Mesh = value; } }
        public Transform[] bones { get; set; } = new Transform[0];
        public bool updateWhenOffscreen { get; set; }
        internal override string DumpText() => materials.Length == 0 ? null : string.Join(", ", System.Array.ConvertAll(materials, m => m == null ? "null" : m.name));
    }
}
