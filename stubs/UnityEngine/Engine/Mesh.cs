// Stand-in for UnityEngine.Mesh (Unity engine): geometry kept as arrays, no GPU upload.
namespace UnityEngine
{
    /// <summary>A mesh: vertices, UVs and sub-mesh count (kept as values).</summary>
    public class Mesh : Object
    {
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public int subMeshCount { get; set; } = 1;
        /// <summary>Joins the meshes: vertices and UVs appended, one sub-mesh per instance unless merged.</summary>
        public void CombineMeshes(CombineInstance[] combine, bool mergeSubMeshes, bool useMatrices)
        {
            var v = new System.Collections.Generic.List<Vector3>();
            var u = new System.Collections.Generic.List<Vector2>();
            foreach (CombineInstance ci in combine) { if (ci.mesh == null) continue; v.AddRange(ci.mesh.vertices); u.AddRange(ci.mesh.uv); }
            vertices = v.ToArray(); uv = u.ToArray();
            subMeshCount = mergeSubMeshes ? 1 : combine.Length;
        }
    }
}
