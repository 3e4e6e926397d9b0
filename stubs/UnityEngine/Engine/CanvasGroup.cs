// Stand-in for UnityEngine.CanvasGroup (Unity engine): alpha and raycast blocking of a UI subtree.
namespace UnityEngine
{
    /// <summary>Alpha and raycast blocking of the UI objects under it (stored values).</summary>
    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool blocksRaycasts { get; set; } = true;
    }
}
