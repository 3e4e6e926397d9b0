/*
 * Popup that lists received rewards, one cell per TC entry, skipping entries whose configured icon
 * is "xx". The button destroys it, and OnDestroy then raises ItemSvc's item-count-changed event so
 * views listening for counts update after the popup goes. Register and UnRegister do nothing.
 */
using Acme.Client;
using Acme.Client.Net;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
class ReceiveItemPage : PageBase, IDirectedDestroyAble
{
    [SerializeField]
    private ReceiveItemCell _ReceiveItemCell;
    [SerializeField]
    private Transform _Content;

    public void SetData(List<TC> tidCntList)
    {
        foreach (var item in tidCntList)
        {
            var info = ItemCfgCollection.Instance.GetItemInfo(item.Tid);
            if(info.Icon == "xx")
            {
                continue;
            }
            var cell = Instantiate(_ReceiveItemCell);
            cell.transform.SetParent(_Content, false);
            cell.SetData(item);
        }
    }
    
    private void OnDestroy()
    {
        // Runs on any destruction of the page, not only the button path.
        ItemSvc.Instance.RaiseItemCntChangedEvent();
    }

    public void OnBtnClicked()
    {
        DirectedDestroy();
    }

    public void DirectedDestroy()
    {
        Destroy(gameObject);
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {
    }
}
