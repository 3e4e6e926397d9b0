// Stand-in for UnityEngine.UI.VerticalLayoutGroup (Unity UI): lays children out in a column.
namespace UnityEngine.UI
{
    /// <summary>Lays children out in a column.</summary>
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }
}
