/*
 * Fills one difficulty's grid of carbon items on Start, using the session held in the shared
 * CreateOrJoinDeskOption and the difficulty set in the inspector. Only carbons present in
 * CarbonSvc's pool get an item, and the grid is then offset vertically by the remembered carbon's
 * place among them.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using UnityEngine;

//选关页面子控件
class CarbonSelect_CarbonGridScript : MonoBehaviour
{
    [SerializeField]
    private CarbonSelect_CarbonItemScript _CarbonItemPrefab;
    [SerializeField]
    private CarbonSelectPageScript _page;
	[SerializeField]
	private ECarbonDifficulty _Difficulty;

	void Start () {
        Refresh(_Difficulty);
	}

	private void Refresh(ECarbonDifficulty difficlty)
	{
        // Existing children are cleared first, so a second Refresh rebuilds rather than appends.
        HelpSvc.Instance.DestroyChildren(transform);

        var CarbonOption = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        var carbonSession = CarbonOption.SelectCarbonSessionId;
        List<CarbonInfo> cfgList = CarbonCfgCollection.Instance.GetCarbonList(carbonSession, difficlty);
        if (cfgList.Count == 0)
        {
            return;
        }

        string lastCarbonId = RemoteStorageSvc.Instance.GetKey_LastSessionDifficultyCarbonId(carbonSession, difficlty);
        var residString = RemoteStorageSvc.Instance.GetRemoteData(lastCarbonId, string.Empty);
        int carbonId = 0;
        // The remembered carbon comes from the key OnCarbonSelected writes; with nothing stored,
        // the first config row is used.
        if (!string.IsNullOrEmpty(residString))
        {
            carbonId = int.Parse(residString);
        }
        else
        {
            carbonId = cfgList[0].CarbonId;
        }

        int compIdx = 0;
        int posY = 0;

        foreach (var carbonInfo in cfgList)
        {
            CarbonEntity csLevel = CarbonSvc.Instance.CarbonPool.GetCarbon(carbonInfo.CarbonId);
            bool bCanShowing = csLevel != null;
            if (bCanShowing)
            {
                CreateAndAddCarbonItem(carbonInfo);
                ++compIdx;
                // compIdx counts only shown items and is 1-based, so a remembered carbon that is
                // absent from the pool leaves posY at 0.
                if (carbonInfo.CarbonId == carbonId)
                {
                    posY = compIdx;
                }
            }
        }
        // Example: a remembered carbon shown as the 4th item gives posY 4, then 2, and a y of 164;
        // the first or second item gives 0.
        posY = Math.Max(posY - 2, 0);

        float x = transform.localPosition.x;
        transform.localPosition = new Vector2(x, posY * 82);
	}

    void CreateAndAddCarbonItem(CarbonInfo carbonInfo)
    {
        var go = Instantiate(_CarbonItemPrefab);
        go.transform.SetParent(transform, false);
        go.SetData(_page, carbonInfo);
        go.name = carbonInfo.GetId().ToString();
    }
}
