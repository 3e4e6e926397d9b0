/*
 * Lists every client tip from the config map when the page is entered. Each row's description goes
 * into a new copy of the tip prefab, parented under the content transform. The page reports id 83.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Acme.Server.Common;

class TipsPage : CmtPageBaseScript
{
    [SerializeField]
    private Transform _Content;
    [SerializeField]
    protected DashPageTips _DashPageTipsPrefab;


    public override int GetPageId() { return 83; }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        var map = Singleton<ClientTipsCfgCollection>.Instance.GetCfgMap();
        foreach (var pair in map)
        {
            var cfgRow = pair.Value;
            var itemScript = Instantiate<DashPageTips>(_DashPageTipsPrefab);
            itemScript.SetData(cfgRow.Desc);
            // With false the copy keeps its prefab local layout instead of holding its world
            // position under the new parent.
            itemScript.transform.SetParent(_Content, false);            
        }
        
    }    
}
