// Stand-in for UnityEngine.Space (Unity engine).
namespace UnityEngine
{
    /// <summary>Coordinate space of Transform.Translate/Rotate.</summary>
    public enum Space { World = 0, Self = 1 }
}
