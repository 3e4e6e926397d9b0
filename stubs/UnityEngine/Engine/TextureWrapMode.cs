// Stand-in for UnityEngine.TextureWrapMode (Unity engine).
namespace UnityEngine
{
    /// <summary>Texture wrapping; stored only.</summary>
    public enum TextureWrapMode { Repeat = 0, Clamp = 1 }
}
