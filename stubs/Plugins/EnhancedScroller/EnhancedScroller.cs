// Stand-in for EnhancedUI.EnhancedScroller.EnhancedScroller (EnhancedScroller plug-in): a recycling list view. Headless:
// nothing is off screen, so every cell is built.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace EnhancedUI.EnhancedScroller
{
    /// <summary>
    /// A list view fed by its Delegate. ReloadData recycles the shown cells and asks the delegate for every cell; the
    /// delegate gets each from GetCellView(prefab), a recycled cell of that prefab or a new clone, placed under the
    /// ScrollRect's content (or the scroller's own object).
    /// </summary>
    public class EnhancedScroller : MonoBehaviour
    {
        private readonly List<EnhancedScrollerCellView> mActiveCells = new List<EnhancedScrollerCellView>();
        private readonly List<EnhancedScrollerCellView> mRecycledCells = new List<EnhancedScrollerCellView>();

        public IEnhancedScrollerDelegate Delegate { get; set; }

        /// <summary>Scroll offset in pixels from the start of the list.</summary>
        public float ScrollPosition { get; set; }

        /// <summary>Rebuilds every cell; the scroll position becomes scrollPositionFactor of the scrollable length.</summary>
        public void ReloadData(float scrollPositionFactor = 0f)
        {
            foreach (var cell in mActiveCells)
            {
                cell.gameObject.SetActive(false);
                mRecycledCells.Add(cell);
            }
            mActiveCells.Clear();
            if (Delegate == null) return;

            var container = Container();
            float length = 0f;
            int count = Delegate.GetNumberOfCells(this);
            for (int i = 0; i < count; i++)
            {
                length += Delegate.GetCellViewSize(this, i);
                var cell = Delegate.GetCellView(this, i, i);
                cell.transform.SetParent(container, false);
                cell.gameObject.SetActive(true);
                mActiveCells.Add(cell);
            }
            var view = transform as RectTransform;
            ScrollPosition = scrollPositionFactor * Mathf.Max(0f, length - (view != null ? view.rect.height : 0f));
        }

        /// <summary>Calls RefreshCellView on every shown cell.</summary>
        public void RefreshActiveCellViews()
        {
            foreach (var cell in mActiveCells.ToArray()) cell.RefreshCellView();
        }

        /// <summary>A recycled cell of the prefab, or a new clone of it.</summary>
        public EnhancedScrollerCellView GetCellView(EnhancedScrollerCellView cellPrefab)
        {
            var cell = mRecycledCells.Find(c => c != null && c.Prefab == cellPrefab);
            if (cell != null)
            {
                mRecycledCells.Remove(cell);
                return cell;
            }
            cell = Instantiate(cellPrefab, Container(), false);
            cell.Prefab = cellPrefab;
            return cell;
        }

        private Transform Container()
        {
            var scrollRect = GetComponent<ScrollRect>();
            return scrollRect != null && scrollRect.content != null ? scrollRect.content : transform;
        }
    }
}
