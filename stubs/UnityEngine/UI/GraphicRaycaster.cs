// Stand-in for UnityEngine.UI.GraphicRaycaster (Unity UI): lets a canvas receive pointer events. Headless: nothing is hit.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Marks a canvas as receiving pointer events.</summary>
    public class GraphicRaycaster : UIBehaviour
    {
    }
}
