// Stand-in for UnityEngine.TextureFormat (Unity engine).
namespace UnityEngine
{
    /// <summary>Pixel format of a Texture2D; stored only.</summary>
    public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5, RGB565 = 7 }
}
