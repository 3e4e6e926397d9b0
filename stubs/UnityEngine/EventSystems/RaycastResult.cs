// Stand-in for UnityEngine.EventSystems.RaycastResult (Unity engine): one object hit by a UI raycast.
namespace UnityEngine.EventSystems
{
    /// <summary>An object hit by a UI raycast.</summary>
    public struct RaycastResult
    {
        public GameObject gameObject { get; set; }
    }
}
