// Stand-in for UnityEngine.Texture2D (Unity engine): a blank 2D texture; pixels are not kept.
namespace UnityEngine
{
    /// <summary>A 2D texture placeholder: size and format only; loaded image bytes are kept but not decoded.</summary>
    public class Texture2D : Texture
    {
        internal byte[] m_data;
        internal Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
        public Texture2D(int width, int height, TextureFormat format, bool mipChain) : this(width, height) { this.format = format; }
        public TextureFormat format { get; private set; } = TextureFormat.RGBA32;
        public bool LoadImage(byte[] data) { m_data = data; return data != null && data.Length > 0; }
        public byte[] EncodeToPNG() => m_data ?? new byte[0];
        public byte[] EncodeToJPG() => m_data ?? new byte[0];
        public void ReadPixels(Rect source, int destX, int destY) { }
        public void Apply() { }
        /// <summary>Packs the textures side by side into this atlas: one rect (0..1 space) per texture.</summary>
        public Rect[] PackTextures(Texture2D[] textures, int padding)
        {
            Rect[] rects = new Rect[textures.Length];
            for (int i = 0; i < rects.Length; i++) rects[i] = new Rect((float)i / rects.Length, 0, 1f / rects.Length, 1);
            return rects;
        }
        public Color GetPixel(int x, int y) => Color.clear;
        public void SetPixel(int x, int y, Color color) { }
    }
}
