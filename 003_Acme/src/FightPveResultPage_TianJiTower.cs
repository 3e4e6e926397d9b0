/*
 * Restart for the TianJi tower: requests a new tower challenge by carbon id only, hiding the
 * loading overlay as soon as the reply arrives.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;

internal class FightPveResultPage_TianJiTower : FightPveResultPage
{
    public override void OnRestartBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        Singleton<CarbonSvc>.Instance.ReqChallengeTianJiTower(mCarbonInfo.CarbonId, protoData =>
        {
            // Hidden before the error check, so the overlay closes on both failure and success.
            AppEnv.Instance.TopGUI.HideLoading();
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                Singleton<LobbySvc>.Instance.ReqHandup();
            }
        });
    }
}
