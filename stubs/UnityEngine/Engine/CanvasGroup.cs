// Stand-in for UnityEngine.CanvasGroup (Unity engine): alpha and interactivity of a UI subtree.
namespace UnityEngine
{
    /// <summary>Alpha and interactivity of the UI objects under it (stored values).</summary>
    public class CanvasGroup : Behaviour
    {
        public float alpha { get; set; } = 1f;
        public bool interactable { get; set; } = true;
        public bool blocksRaycasts { get; set; } = true;
        public bool ignoreParentGroups { get; set; }
    }
}
