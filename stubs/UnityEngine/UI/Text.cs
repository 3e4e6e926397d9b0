// Stand-in for UnityEngine.UI.Text (Unity UI): a text label. Headless: the text is kept and shown by Engine.Dump().
namespace UnityEngine.UI
{
    /// <summary>A text label; its text appears in the dump.</summary>
    public class Text : Graphic
    {
        private string m_Text = "";

        public virtual string text
        {
            get { return m_Text; }
            set { m_Text = value ?? ""; }
        }

        public int fontSize { get; set; } = 14;

        internal override string DumpText() { return m_Text; }
    }
}
