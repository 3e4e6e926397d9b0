// Stand-in for UnityEngine.UI.Graphic (Unity UI): base of the drawn UI elements. Headless: nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>A drawn UI element: colour, material and whether it catches pointer raycasts.</summary>
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        private Material m_Material;
        /// <summary>The material set on it or, as Unity's default material, a blank one.</summary>
        public virtual Material material { get { return m_Material ?? (m_Material = new Material()); } set { m_Material = value; } }
        public bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform => transform as RectTransform;
    }
}
