// Stand-in for UnityEngine.UI.HorizontalLayoutGroup (Unity UI): lays children out in a row.
namespace UnityEngine.UI
{
    /// <summary>Lays children out in a row.</summary>
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup
    {
    }
}
