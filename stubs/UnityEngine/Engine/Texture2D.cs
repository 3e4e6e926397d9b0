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
        public Color GetPixel(int x, int y) => Color.clear;
        public void SetPixel(int x, int y, Color color) { }
    }
}
