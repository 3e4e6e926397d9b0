// Stand-in for UnityEngine.RaycastHit (Unity engine).
namespace UnityEngine
{
    /// <summary>What a Physics.Raycast hit; headless nothing is ever hit.</summary>
    public struct RaycastHit
    {
        public Transform transform { get; internal set; }
        public Vector3 point { get; internal set; }
        public float distance { get; internal set; }
    }
}
