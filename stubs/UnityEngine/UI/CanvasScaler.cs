// Stand-in for UnityEngine.UI.CanvasScaler (Unity UI): scales a canvas to the screen. Headless: the setting is kept.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Scales a canvas to the screen; matchWidthOrHeight weighs width (0) against height (1).</summary>
    public class CanvasScaler : UIBehaviour
    {
        public float matchWidthOrHeight { get; set; }
    }
}
