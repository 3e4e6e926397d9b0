// Stand-in for UnityEngine.TextMesh (Unity engine): 3D text, shown in the dump.
namespace UnityEngine
{
    /// <summary>Text in the 3D world; its text appears in Engine.Dump().</summary>
    public class TextMesh : Component
    {
        public string text { get; set; } = "";
        internal override string DumpText() => text;
    }
}
