// Stand-in for UnityEngine.UI.HorizontalOrVerticalLayoutGroup (Unity UI): base of the row and column layouts. Headless: the settings are kept, nothing is laid out.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Lays children out in a row or a column; whether it sizes them is kept.</summary>
    public abstract class HorizontalOrVerticalLayoutGroup : UIBehaviour
    {
        public bool childControlWidth { get; set; } = true;
        public bool childControlHeight { get; set; } = true;
    }
}
