// Stand-in for UnityEngine.Shader (Unity engine): a named shader placeholder.
namespace UnityEngine
{
    /// <summary>A shader, known by name only.</summary>
    public class Shader : Object
    {
        /// <summary>A placeholder shader of that name.</summary>
        public static Shader Find(string name) => new Shader { name = name };
    }
}
