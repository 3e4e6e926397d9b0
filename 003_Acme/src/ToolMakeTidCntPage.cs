/*
 * Item and count picker. Start collects the type toggles and builds the item list; each toggle
 * change rebuilds it with one ToolItem per item of the selected type. Clicking an item makes its
 * tid the current selection. OK parses the count, passes the tid and count to the callback from
 * SetData, and destroys the page.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;

public class ToolMakeTidCntPage : MonoBehaviour {

    [SerializeField]
    Transform _ItemKindContent;
    [SerializeField]
    ToolItem _ToolItem;
    [SerializeField]
    Transform _ItemContent;
    [SerializeField]
    ToolItem _CurToolItem;
    [SerializeField]
    InputField _InputField;


    List<Toggle> mToggleList = new List<Toggle>();

    int mTid;
    int mCnt;
    Action<int, int> mCb;
    public void SetData(int defaultTid, int defaultCnt, Action<int, int> cb)
    {
        mTid = defaultTid;
        mCnt = defaultCnt;
        mCb = cb;
        // The current-item display gets no callback, so clicking it does nothing.
        _CurToolItem.SetData(mTid, null);
        _InputField.text = mCnt.ToString();
    }

    #region Unity

	// Use this for initialization
	void Start () {
        Toggle[] toggleTs = _ItemKindContent.GetComponentsInChildren<Toggle>();
        foreach(Toggle item in toggleTs)
        {
            mToggleList.Add(item);
        }

        OnToggleChanged();
	}

    #endregion

    #region Methods
    public void OnToggleChanged()
    {
        int itType = 0;
        foreach (Toggle item in mToggleList)
        {
            if (true == item.isOn)
            {
                // The toggle's GameObject name is read as hexadecimal, so a toggle named "1A"
                // gives item type 26. If no toggle is on, type 0 is used.
                itType = System.Convert.ToInt32(item.name, 16);
                break;
            }
        }
        // The previous list is destroyed so that switching types does not mix entries.
        HelpSvc.Instance.DestroyChildren(_ItemContent);

        Dictionary<int, Acme.Configs.Rich.ItemInfo> dict = null;

        dict = Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.ItemCfgCollection>.Instance.GetItemCfgByItemType((ItemType)itType);
        foreach (var ele in dict)
        {
            ToolItem tool = GameObject.Instantiate(_ToolItem);
            // Dictionary keys are tids, and each entry reports its tid back through
            // SelectItemCallback.
            tool.SetData(ele.Key, SelectItemCallback);
            tool.transform.SetParent(_ItemContent, false);
        }
    }

    void SelectItemCallback(int tid)
    {
        mTid = tid;
        _CurToolItem.SetData(tid, null);
    }

    public void OnInputFiledEndEdit()
    {
    }

    public void OnOkBtnClicked()
    {
        // The count is parsed from the input at OK time, not taken from mCnt. Non-numeric text
        // throws before Destroy, so the page stays open.
        if(null != mCb)
            mCb(mTid, int.Parse(_InputField.text));
        GameObject.Destroy(this.gameObject);
    }
    #endregion
}
