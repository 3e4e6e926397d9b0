// Stand-in for UnityEngine.TextAsset (Unity engine): the contents of a text or binary file.
using System.Text;

namespace UnityEngine
{
    /// <summary>A file's contents, from Resources or an AssetBundle; name is the file name without extension.</summary>
    public class TextAsset : Object
    {
        readonly byte[] m_bytes;
        internal TextAsset(byte[] bytes, string name) { m_bytes = bytes; this.name = name; }

        public byte[] bytes => m_bytes;
        /// <summary>The bytes as UTF-8 (a byte-order mark skipped).</summary>
        public string text
        {
            get
            {
                int skip = m_bytes.Length >= 3 && m_bytes[0] == 0xEF && m_bytes[1] == 0xBB && m_bytes[2] == 0xBF ? 3 : 0;
                return Encoding.UTF8.GetString(m_bytes, skip, m_bytes.Length - skip);
            }
        }
    }
}
