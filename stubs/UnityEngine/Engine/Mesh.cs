// Stand-in for UnityEngine.Mesh (Unity engine): geometry kept as arrays, no GPU upload.
namespace UnityEngine
{
    /// <summary>A mesh: UVs and sub-mesh count (kept as values).</summary>
    public class Mesh : Object
    {
        public Vector2[] uv { get; set; } = new Vector2[0];
        public int subMeshCount { get; set; } = 1;
        /// <summary>Joins the meshes: UVs appended, one sub-mesh per instance unless merged.</summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var u = new System.Collections.Generic.List<Vector2>();
            foreach (CombineInstance ci in combine) if (ci.mesh != null) u.AddRange(ci.mesh.uv);
            uv = u.ToArray();
            subMeshCount = mergeSubMeshes ? 1 : combine.Length;
        }
    }
}
