// Stand-in for UnityEngine.UI.Scrollbar (Unity UI): a scroll position between 0 and 1.
namespace UnityEngine.UI
{
    /// <summary>A scroll position between 0 and 1.</summary>
    public class Scrollbar : Selectable
    {
        private float m_Value;

        public float value { get { return m_Value; } set { m_Value = Mathf.Clamp01(value); } }
    }
}
