/*
 * Shows a ranking for one carbon config row. The page argument is the int row id; it supplies the
 * title and builds the rank name "MoWang_" plus the id, so 3 gives "MoWang_3". The list is
 * requested under a loading overlay, and one item is added for each element in the order received.
 */
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

class MoWangRankPage : CmtPageBaseScript
{
    [SerializeField]
    protected RectTransform _Content;

    [SerializeField]
    protected RankItemScript _ItemPrefab;

    [SerializeField]
    protected Text _Title;

    public override int GetPageId()
    {
        return 62;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        int id = (int)arg;
        var rankName = "MoWang_" + (int)arg;

        _Title.text = CarbonCfgCollection.Instance.GetCfgRow(id).Name;

        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<RankSvc>.Instance.ReqGetRankList(rankName, rankList =>
        {
            List<RankElem> eles = rankList.Eles;
            // An empty list adds nothing, and the overlay is hidden either way.
            if (eles.Count > 0)
            {
                for (var i = 0; i < eles.Count; i++)
                {
                    _Content.AddChildFromPrefab<RankItemScript>(_ItemPrefab.gameObject).SetData(eles[i]);
                }
            }
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }
}
