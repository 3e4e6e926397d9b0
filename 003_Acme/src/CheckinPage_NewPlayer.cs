using System.Collections;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;

/// <summary>
/// 新手签到: one cell per login day, each the award of that day's new-player achievement
/// (ActivitySvc.NEWPLAYER_ACHIID). The receive button claims today's; the page then closes and
/// lets the lobby's start-up pop-ups go on.
/// </summary>
class CheckinPage_NewPlayer : CmtPageBaseScript
{
    [SerializeField]
    protected DailyCheckinCell[] _CellList;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Refresh();
    }

    protected virtual void Refresh()
    {
        var achiIds = Singleton<ActivitySvc>.Instance.NEWPLAYER_ACHIID;
        for (var i = 0; i < achiIds.Count && i < _CellList.Length; i++)
        {
            AcheivInfo info = Singleton<ArcheivCfgCollection>.Instance.GetCfgRow(achiIds[i]);
            _CellList[i].SetData(Singleton<ActivitySvc>.Instance.GetAchieveStatus(achiIds[i]), info.Awards[0].Tid, info.Awards[0].Cnt);
            _CellList[i].SetTitle(info.Name);
        }
    }

    public void OnReceiveBtnClicked()
    {
        CheckIn();
    }

    /// <summary>
    /// Claims the achievement of the current login day, the one IsChecinToday_NewPlayer checks.
    /// </summary>
    protected virtual void CheckIn()
    {
        int loginDays = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainAcheivItemTid.登录天数);
        int achiId = Singleton<ActivitySvc>.Instance.NEWPLAYER_ACHIID[loginDays - 1];
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<ActivitySvc>.Instance.ReqPrizeAchiev(achiId, delegate(SC_Activity_PrizeAchiev protoData)
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(
                    Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.DialyCheckinSucceed));
                StartCoroutine(DelayBack());
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });
    }

    /// <summary>
    /// Plays the claimed cell's animation, closes the page and runs the next start-up pop-up.
    /// </summary>
    protected IEnumerator DelayBack()
    {
        foreach (var cell in _CellList)
        {
            if (cell.Status == EAchieveStatus.CanReceive)
            {
                cell.Receive();
            }
        }

        // Long enough for the cell animation (0.2 s plus 1 s).
        yield return new WaitForSeconds(1.5f);
        OnBackPage();

        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage, null);
    }

    public override int GetPageId()
    {
        return (int)EPageId.NewPlayerCheckinPage;
    }
}
