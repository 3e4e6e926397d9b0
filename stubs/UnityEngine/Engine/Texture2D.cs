// Stand-in for UnityEngine.Texture2D (Unity engine): a blank 2D texture; pixels are not kept.
namespace UnityEngine
{
    /// <summary>A 2D texture placeholder.</summary>
    public class Texture2D : Texture
    {
        internal Texture2D() { }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) { }
        /// <summary>Packs the textures side by side into this atlas: one rect (0..1 space) per texture.</summary>
        public Rect[] PackTextures(Texture2D[] textures, int padding)
        {
            Rect[] rects = new Rect[textures.Length];
            for (int i = 0; i < rects.Length; i++) rects[i] = new Rect((float)i / rects.Length, 0, 1f / rects.Length, 1);
            return rects;
        }
    }
}
