// Stand-in for UnityEngine.FilterMode (Unity engine).
namespace UnityEngine
{
    /// <summary>Texture filtering; stored only.</summary>
    public enum FilterMode { Point = 0, Bilinear = 1, Trilinear = 2 }
}
