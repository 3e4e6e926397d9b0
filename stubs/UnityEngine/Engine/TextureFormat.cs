// Stand-in for UnityEngine.TextureFormat (Unity engine).
namespace UnityEngine
{
    /// <summary>Pixel format of a Texture2D.</summary>
    public enum TextureFormat { RGB24 = 3 }
}
