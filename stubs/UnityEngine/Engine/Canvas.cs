// Stand-in for UnityEngine.Canvas (Unity engine): the root of a UI; sorting settings only.
namespace UnityEngine
{
    /// <summary>A UI canvas; headless it keeps its sorting settings.</summary>
    public class Canvas : Behaviour
    {
        public bool overrideSorting { get; set; }
        public string sortingLayerName { get; set; } = "Default";
        public int sortingOrder { get; set; }
    }
}
