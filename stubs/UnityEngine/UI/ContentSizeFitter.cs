// Stand-in for UnityEngine.UI.ContentSizeFitter (Unity UI): sizes its object to the content. Headless: no layout.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Sizes its object to its content; headless nothing is sized.</summary>
    public class ContentSizeFitter : UIBehaviour
    {
    }
}
