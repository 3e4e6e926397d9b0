// Stand-in for UnityEngine.RaycastHit (Unity engine).
namespace UnityEngine
{
    /// <summary>What a Physics.Raycast hit; headless nothing is ever hit.</summary>
    public struct RaycastHit
    {
        public Transform transform => null;
    }
}
