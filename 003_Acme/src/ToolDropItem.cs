/*
 * One item/count row. It shows the visible name of a tid looked up in ItemCfgCollection, together
 * with a count. The modify button opens a ToolMakeTidCntPage and passes this row's SetData as the
 * callback. GetData rebuilds a TidCnt from the stored item info and the count label.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;
public class ToolDropItem : MonoBehaviour
{
    [SerializeField]
    ToolMakeTidCntPage _ToolMakeTidCntPage;
    [SerializeField]
    Text _NameText;
    [SerializeField]
    Text _CntText;
    ItemInfo mItemInfo;

    public void SetData(TidCnt tidCnt)
    {
        SetData(tidCnt.Tid,tidCnt.Cnt);
    }

    public void SetData(int tid, int cnt)
    {
        // Tid 0 is the placeholder, shown as "xxx" with count 0, and it returns without a lookup.
        if(tid == 0)
        {
            _NameText.text = "xxx";
            _CntText.text = "0";
            return;
        }

        mItemInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo(tid);
        // If the tid is unknown, both labels keep their previous text.
        if(null != mItemInfo)
        {
            _NameText.text = mItemInfo.VisibleName;
            _CntText.text = cnt.ToString();
            
        }
    }

    public TidCnt GetData()
    {
        if(null == mItemInfo)
        {
            return new TidCnt()
            {
                Tid = 0,
                Cnt = 0,
            };
        }
        else
        {
            return new TidCnt()
            {
                Tid = mItemInfo.Tid,
                Cnt = int.Parse(_CntText.text),
            };
        }
    }

    public void OnModifyBtnClicked()
    {
        ToolMakeTidCntPage tc = GameObject.Instantiate(_ToolMakeTidCntPage);
        // The picker is parented under the ToolScene singleton rather than this row, so
        // ToolScene.Instance must already be set.
        tc.transform.SetParent(ToolScene.Instance.transform,false);
        TidCnt tidCnt = this.GetData();
        // SetData(int, int) is passed as the Action<int, int>, so pressing OK in the picker
        // rewrites this row.
        tc.SetData(tidCnt.Tid, tidCnt.Cnt, SetData);
    }
}
