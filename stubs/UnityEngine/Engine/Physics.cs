// Stand-in for UnityEngine.Physics (Unity engine): there are no colliders headless.
namespace UnityEngine
{
    /// <summary>Physics queries; the headless world has no colliders, so rays hit nothing but the object tapped in this frame (Engine.Tap).</summary>
    public static class Physics
    {
        public static bool Raycast(Ray ray, out RaycastHit hitInfo)
        {
            GameObject tapped = Engine.Tapped;
            hitInfo = new RaycastHit(tapped == null ? null : tapped.transform);
            return tapped != null;
        }
    }
}
