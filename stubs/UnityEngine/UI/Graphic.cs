// Stand-in for UnityEngine.UI.Graphic (Unity UI): base of the drawn UI elements. Headless: nothing is drawn.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>A drawn UI element: colour, material and whether it catches pointer raycasts.</summary>
    public abstract class Graphic : UIBehaviour
    {
        public virtual Color color { get; set; } = Color.white;
        public virtual Material material { get; set; }
        public bool raycastTarget { get; set; } = true;
        public RectTransform rectTransform => transform as RectTransform;
    }
}
