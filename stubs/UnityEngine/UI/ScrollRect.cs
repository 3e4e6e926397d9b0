// Stand-in for UnityEngine.UI.ScrollRect (Unity UI): a scrollable view of a content rectangle. Headless: positions are
// kept, nothing moves.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>A scrollable view; like the editor's Scroll View it has a "Content" child and a horizontal scrollbar unless given others.</summary>
    public class ScrollRect : UIBehaviour
    {
        private RectTransform m_Content;
        private Scrollbar m_HorizontalScrollbar;

        public RectTransform content { get { return m_Content; } set { m_Content = value; } }
        public RectTransform viewport { get; set; }
        public Scrollbar horizontalScrollbar { get { return m_HorizontalScrollbar; } set { m_HorizontalScrollbar = value; } }
        public bool horizontal { get; set; } = true;
        public bool vertical { get; set; } = true;
        public bool inertia { get; set; } = true;
        public float horizontalNormalizedPosition { get; set; }
        public float verticalNormalizedPosition { get; set; } = 1f;

        protected override void Awake()
        {
            base.Awake();
            if (m_Content == null) m_Content = (RectTransform)Child("Content").transform;
            if (m_HorizontalScrollbar == null) m_HorizontalScrollbar = Child("Scrollbar Horizontal").AddComponent<Scrollbar>();
        }

        private GameObject Child(string name)
        {
            var go = new GameObject(name);
            go.transform.SetParent(transform, false);
            return go;
        }
    }
}
