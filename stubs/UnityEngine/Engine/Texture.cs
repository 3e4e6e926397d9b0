// Stand-in for UnityEngine.Texture (Unity engine): a blank image.
namespace UnityEngine
{
    /// <summary>Base of textures; headless it only keeps its wrap mode.</summary>
    public class Texture : Object
    {
        public TextureWrapMode wrapMode { get; set; }
    }
}
