// Stand-in for UnityEngine.TextEditor (Unity engine): the text editor behind IMGUI fields, used to reach the clipboard.
namespace UnityEngine
{
    /// <summary>Text with a selection; Copy puts the selected text (all of it after OnFocus) on the process's clipboard.</summary>
    public class TextEditor
    {
        internal static string s_clipboard = "";
        bool m_selected;
        public string text { get; set; } = "";
        public void OnFocus() { m_selected = true; }
        public void Copy() { if (m_selected) s_clipboard = text; }
    }
}
