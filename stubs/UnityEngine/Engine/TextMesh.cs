// Stand-in for UnityEngine.TextMesh (Unity engine): 3D text, shown in the dump.
namespace UnityEngine
{
    /// <summary>Text in the 3D world; its text appears in Engine.Dump().</summary>
    public class TextMesh : Component
    {
        public string text { get; set; } = "";
        public Color color { get; set; } = Color.white;
        public int fontSize { get; set; }
        internal override string DumpText() => text;
    }
}
