/*
 * Shows one received reward: an item icon built with count 1 and a hidden name, plus the
 * configured visible name and the real count as text.
 */
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Client.Entities;
using UnityEngine;
using UnityEngine.UI;

public class ReceiveItemCell : MonoBehaviour
{
    [SerializeField]
    private Text _CountText;
    [SerializeField]
    private Text _NameText;
    [SerializeField]
    public ItemScript _ItemPrefab;
    [SerializeField]
    public Transform _ItemContent;

    public void SetData(TC tidCnt)
    {

        var itemEntity = new ItemEntity() { Eid = tidCnt.Tid, Cnt = 1 };
        var itemView = Instantiate(_ItemPrefab);
        itemView.transform.SetParent(_ItemContent, false);
        itemView.SetData(itemEntity);
        itemView.HideName();

        var info = ItemCfgCollection.Instance.GetItemInfo(tidCnt.Tid);
        _NameText.text = info.VisibleName;
        // The count goes in the text, e.g. Cnt 5 gives "×5", because the icon entity always holds
        // 1.
        _CountText.text = "×" + tidCnt.Cnt.ToString();
    }
}
