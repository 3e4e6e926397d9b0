/*
 * Lists the rewards of the tower carbon whose reward can be received, and claims them with one
 * button. EnterPage asks the carbon service for that carbon id, looks up its config row and drop
 * table, and adds one item per entry of the first drop element. The button sends the pickup
 * request with the same id. The tower page opens this page after its climb animation.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;

class TianJiTowerRewardPage : CmtPageBaseScript
{
    [SerializeField]
    private GameObject _RewardsContent;

    [SerializeField]
    private ItemScript _ItemPrefab;

    int mReceiveCarbonId;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);

        var carbonSvc = Singleton<CarbonSvc>.Instance;
        mReceiveCarbonId = carbonSvc.GetTowerCanReceiveCarbonId();
        InitRewards(mReceiveCarbonId);
    }

    private void InitRewards(int carbonId)
    {
        CarbonInfo carbonInfo = Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.CarbonCfgCollection>.Instance.GetCfgRow(carbonId);
        DropInfo dropInfo = Acme.Server.Common.Singleton<Acme.Configs.Rich.Mgr.DropCfgCollection>.Instance.GetCfgRow(carbonInfo.DropId);

        // Unlike the tower page's list, item names stay visible here and old children are not
        // cleared first.
        foreach (var tidCnt in dropInfo.DropElemList[0].TCList)
        {
           Singleton<HelpSvc>.Instance.AddItem(_RewardsContent.transform).SetData(tidCnt.Tid, tidCnt.Cnt);
        }
    }

    public void OnBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        Acme.Server.Common.Singleton<Acme.Client.Svc.CarbonSvc>.Instance.ReqPickupAwardsOfTianJiTa(mReceiveCarbonId, (Acme.Protoes.SC_Carbon_PickupAwardsOfTianJiTa protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            // A failed pickup shows the server error, but the page is left in either case once the
            // response arrives.
            if (!protoData.ErrCode.CheckIsSucc())
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            OnBackPage();
        });
    }

    public override int GetPageId()
    {
        return (int)EPageId.TianJiTowerRewardPage;
    }
}
