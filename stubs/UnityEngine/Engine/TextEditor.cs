// Stand-in for UnityEngine.TextEditor (Unity engine): the text editor behind IMGUI fields, used to reach the clipboard;
// headless there is no clipboard.
namespace UnityEngine
{
    /// <summary>Text with a selection; headless OnFocus and Copy do nothing, as there is no clipboard.</summary>
    public class TextEditor
    {
        public string text { get; set; } = "";
        public void OnFocus() { }
        public void Copy() { }
    }
}
