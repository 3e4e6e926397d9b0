// Stand-in for UnityEngine.UI.LayoutRebuilder (Unity UI): runs the layout of a rectangle. Headless: no layout.
namespace UnityEngine.UI
{
    /// <summary>Runs the layout of a rectangle at once; headless there is no layout to run.</summary>
    public static class LayoutRebuilder
    {
        public static void ForceRebuildLayoutImmediate(RectTransform layoutRoot) { }
    }
}
