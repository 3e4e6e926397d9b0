// Stand-in for UnityEngine.RaycastHit (Unity engine).
namespace UnityEngine
{
    /// <summary>What a Physics.Raycast hit: the tapped object's transform, or none.</summary>
    public struct RaycastHit
    {
        readonly Transform m_transform;
        internal RaycastHit(Transform transform) { m_transform = transform; }
        public Transform transform => m_transform;
    }
}
