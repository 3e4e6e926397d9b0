// Stand-in for UnityEngine.Texture (Unity engine): a blank image of a given size.
namespace UnityEngine
{
    /// <summary>Base of textures; headless it only has a size.</summary>
    public class Texture : Object
    {
        public virtual int width { get; set; } = 1;
        public virtual int height { get; set; } = 1;
        public FilterMode filterMode { get; set; }
        public TextureWrapMode wrapMode { get; set; }
    }
}
