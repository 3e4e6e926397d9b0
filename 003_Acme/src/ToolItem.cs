/*
 * Selectable entry in the item picker. It shows the visible name for its tid, or "xxx" for tid 0,
 * and a click passes that tid to the callback given in SetData. With a null callback the entry is
 * display-only.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using System;

public class ToolItem : MonoBehaviour {

    [SerializeField]
    Text _NameText;
    Action<int> mCb;
    int mTid;
    public void SetData(int tid, Action<int> cb)
    {
        mCb = cb;
        mTid = tid;
        if (tid == 0)
        {
            _NameText.text = "xxx";
            return;
        }
        ItemInfo itemInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo(tid);
        _NameText.text = itemInfo.VisibleName;
    }


    public void OnBtnClicked()
    {
        if(null != mCb)
            mCb(mTid);
    }
}
