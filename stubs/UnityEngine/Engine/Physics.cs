// Stand-in for UnityEngine.Physics (Unity engine): there are no colliders headless.
namespace UnityEngine
{
    /// <summary>Physics queries; the headless world has no colliders, so rays hit nothing.</summary>
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo) { hitInfo = default(RaycastHit); return false; }
    }
}
