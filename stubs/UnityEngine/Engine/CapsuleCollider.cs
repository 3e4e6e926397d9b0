// Stand-in for UnityEngine.CapsuleCollider (Unity engine): its shape is kept; there is no physics headless.
namespace UnityEngine
{
    /// <summary>A capsule-shaped collider: height, radius and centre (kept; nothing collides headless).</summary>
    public class CapsuleCollider : Component
    {
        public float height { get; set; } = 2f;
        public float radius { get; set; } = 0.5f;
        public Vector3 center { get; set; }
    }
}
