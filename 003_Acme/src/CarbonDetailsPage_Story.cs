/*
 * Extends the practice details page for story carbons: it toggles the guide finger, runs the
 * practice refresh, writes each star condition's text and lights the star cells from the carbon's
 * star bit mask.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class CarbonDetailsPage_Story : CarbonDetailsPage_Practice
{
    [SerializeField]
    private GameObject _FingerGo;
    public CarbonStarCell[] CarbonStarCellList;
    public Text[] CarbonConditionDesList;

    protected override void Refresh()
    {
        CheckFingerGo();

        base.Refresh();

        int index = 0;
        // Conditions fill the text array in order, so it needs at least as many entries as
        // StaCondis has.
        foreach (var condi in mCarbonInfo.StaCondis)
        {
            CarbonConditionDesList[index].text = condi.Desc;
            ++index;
        }

        var carbon = CarbonSvc.Instance.CarbonPool.GetCarbon(mCarbonInfo.CarbonId);
        if (carbon != null)
        {
            for (int i = 0; i < CarbonStarCellList.Length; ++i)
            {
                // Bit i of CarbonStar lights cell i; a mask of 5 (binary 101) lights cells 0 and
                // 2.
                CarbonStarCellList[i].SetData(((carbon.CarbonStar >> i) & 1) == 1);
            }
        }
    }

    public override int GetPageId()
    {
        return (int)EPageId.CarbonDetailsPage_Story;
    }
    #region Response
    public void CheckFingerGo()
    {
        _FingerGo.SetActive(PlayerSvc.Instance.GetPlayerLevelInfo().Level < 5);
    }
    #endregion
}
