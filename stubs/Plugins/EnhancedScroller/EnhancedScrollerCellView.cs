// Stand-in for EnhancedUI.EnhancedScroller.EnhancedScrollerCellView (EnhancedScroller plug-in): base of a scroller's cells.
using UnityEngine;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>A cell of an EnhancedScroller; cells are recycled per prefab, so RefreshCellView must show the current data.</summary>
    public class EnhancedScrollerCellView : MonoBehaviour
    {
        /// <summary>The prefab this cell was cloned from; the scroller recycles cells per prefab.</summary>
        internal EnhancedScrollerCellView Prefab { get; set; }

        public virtual void RefreshCellView() { }
    }
}
