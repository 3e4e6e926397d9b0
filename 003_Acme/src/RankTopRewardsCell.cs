/*
 * Fills one top-N reward row: it clears old items, shows the row id as the label and adds one
 * unnamed item per award.
 */
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using UnityEngine;
using UnityEngine.UI;

class RankTopRewardsCell : MonoBehaviour
{
    [SerializeField]
    public Text _Text;
    [SerializeField]
    public Transform _Content;

    public void SetData(DuanWeiTopNAwardsInfo info)
    {
        _Content.DestroyChildren();
        _Text.text = info.Id.ToString();
        foreach (TidCnt tidc in info.Awards)
        {
            var item = Singleton<HelpSvc>.Instance.AddItem(_Content);
            item.SetData(tidc.Tid, tidc.Cnt);
            item.HideName();
        }
    }
}
