/*
 * Edits one drop entry: a weight field plus a list of item/count rows made from the ToolDropItem
 * prefab. SetData builds one row per element of the entry's TCList. GetData rewrites the same
 * DropElem object in place from the current rows and weight text, then returns it.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
public class ToolDropCfgItem : MonoBehaviour {

    [SerializeField]
    ToolDropItem _ToolDropItem;
    [SerializeField]
    Transform _Content;
    [SerializeField]
    InputField _InputField;
    DropElem mDropElem;

	public void SetData(DropElem data)
    {
        mDropElem = data;
        foreach(TidCnt ele in data.TCList)
        {
            ToolDropItem go = GameObject.Instantiate(_ToolDropItem);
            go.SetData(ele.Tid, ele.Cnt);
            go.transform.SetParent(_Content,false);
        }

        _InputField.text = data.Weight.ToString();
    }

    public DropElem GetData()
    {
        mDropElem.TCList.Clear();
        // int.Parse throws on empty or non-numeric weight text. The throw happens after TCList has
        // already been cleared.
        mDropElem.Weight = int.Parse(_InputField.text);
        // Rows are read in hierarchy order. A row with no item chosen comes back as Tid 0, Cnt 0
        // and is still added.
        ToolDropItem[] itemList = _Content.GetComponentsInChildren<ToolDropItem>();

        foreach (ToolDropItem item in itemList)
        {
            TidCnt tidCnt = item.GetData();
            if(null != tidCnt)
                mDropElem.TCList.Add(tidCnt);
        }
        return mDropElem;
    }

    public void OnAddItemBtnClicked()
    {
        ToolDropItem go = GameObject.Instantiate(_ToolDropItem);
        // A new row starts at tid 0, which shows the "xxx" placeholder until an item is picked.
        go.SetData(0, 0);
        go.transform.SetParent(_Content, false);
    }

    public void OnDeleteSelfBtnClicked()
    {
        GameObject.Destroy(this.gameObject);
    }
}
