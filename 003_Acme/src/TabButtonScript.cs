using UnityEngine;

/// <summary>
/// One tab of a TabGroupScript. Tag names the tab; a click selects it in the group above it.
/// </summary>
public class TabButtonScript : MonoBehaviour
{
    public string Tag;

    /// <summary>
    /// Shown while this tab is the selected one.
    /// </summary>
    [SerializeField]
    private GameObject _SelectedGo;

    public void SetSelected(bool isSelected)
    {
        _SelectedGo.SetActive(isSelected);
    }

    public void OnClicked()
    {
        GetComponentInParent<TabGroupScript>().SelectTab(this, true);
    }
}
