/*
 * Shows the icon of the item whose template id is tc.Tid, looked up through the item config.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class HomeFlyItem : MonoBehaviour {
    [SerializeField]
    private Image _Image;

    public void SetData(TC tc)
    {
        var itemInfo = Singleton<ItemCfgCollection>.Instance.GetItemInfo(tc.Tid);
        _Image.sprite = Singleton<HelpSvc>.Instance.GetItemIcon(itemInfo.Icon);
    }
}
