/*
 * Practice result page that adds a restart button shown only after a loss. Restarting shows a
 * loading overlay and requests a new challenge.
 */
using Acme.Client.Svc;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;

internal class FightPveResultPage_Practice : FightPveResultPageBase
{
    [SerializeField] private Button _RestartBtn;

    protected override void RefreshFightRst()
    {
        base.RefreshFightRst();

        _RestartBtn.gameObject.SetActive(!mIsWin);
    }

    public void OnRestartBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);

        // Challenges the same carbon with the same character; a failed reply shows the server
        // error toast, and a successful one sends ReqHandup.
        Singleton<CarbonSvc>.Instance.ReqChallenge(mCarbonInfo.CarbonId, mPlayerModel.ChaId, protoData2 =>
        {
            if (!ErrInfo.CheckIsSucc(protoData2.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData2.ErrCode);
            }
            else
            {
                Singleton<LobbySvc>.Instance.ReqHandup();
            }
        });
    }
}
