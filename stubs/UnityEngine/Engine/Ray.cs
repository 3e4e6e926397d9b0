// Stand-in for UnityEngine.Ray (Unity engine).
namespace UnityEngine
{
    /// <summary>A half-line from origin along direction.</summary>
    public struct Ray
    {
        readonly Vector3 m_origin, m_direction;
        public Ray(Vector3 origin, Vector3 direction) { m_origin = origin; m_direction = direction.normalized; }
    }
}
