using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A list row for one item: icon, name and count (prefab Prefabs/Item/ItemCell, added by
/// HelpSvc.AddItemCell).
/// </summary>
public class ItemCell : MonoBehaviour
{
    [SerializeField]
    private Image _IconImage;
    [SerializeField]
    private Text _NameText;
    [SerializeField]
    private Text _CntText;

    public void SetData(int tid, int cnt)
    {
        var info = ItemCfgCollection.Instance.GetItemInfo(tid);
        _IconImage.sprite = HelpSvc.Instance.GetItemIcon(info);
        _NameText.text = info.VisibleName;
        // For example, a count of 20 shows "×20".
        _CntText.text = "×" + cnt;
    }
}
