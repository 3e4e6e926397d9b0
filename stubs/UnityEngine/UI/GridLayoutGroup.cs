// Stand-in for UnityEngine.UI.GridLayoutGroup (Unity UI): lays children out in a grid. Headless: the settings are kept, nothing is laid out.
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    /// <summary>Lays children out in a grid of cellSize cells, spacing apart, constraintCount per row or column.</summary>
    public class GridLayoutGroup : UIBehaviour
    {
        public Vector2 cellSize { get; set; } = new Vector2(100f, 100f);
        public Vector2 spacing { get; set; }
        public int constraintCount { get; set; } = 2;
    }
}
