/*
 * Shows a time-limited check-in page that reuses the new-player check-in page. It works out each
 * day's state from how many of the activity's check-in item the player holds, and it sends its own
 * check-in request. Refresh walks the config rows and the view cells together by position. CheckIn
 * shows a loading overlay and waits for the server reply. On success it shows a toast and starts
 * the inherited DelayBack coroutine.
 */
using System;
using System.Linq;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;

/// <summary>
/// 年兽签到
/// </summary>
class CheckinPage_NianShou : CheckinPage_NewPlayer
{
    protected override void Refresh()
    {
        // The held count of the activity's check-in item is the number of days already claimed.
        int checkInItem =
            Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(
                Singleton<ActivitySvc>.Instance.GetTimeLimit_CheckinTid());
        var checkInCfgList = Singleton<Checkin_NianShouCfgCollection>.Instance.GetCfgMap().Values.ToList();

        // The loop stops at the shorter of the two lists, so extra config rows or extra cells are
        // left untouched.
        for (var row = 1;
            row <= checkInCfgList.Count && row <= _CellList.Count();
            row++)
        {
            var singleCheckInCfg = checkInCfgList[row - 1];
            var singleCheckInView = _CellList[row - 1];

            var singleCheckStatus = EAchieveStatus.NoReceive;
            //判断是否已领取
            if (row <= checkInItem)
            {
                singleCheckStatus = EAchieveStatus.Received;
            }
            //判断是否今日可领取
            if (row == checkInItem + 1)
            {
                singleCheckStatus = EAchieveStatus.CanReceive;
            }
            singleCheckInView.SetData(singleCheckStatus, singleCheckInCfg);
            singleCheckInView.SetTitle(singleCheckInCfg.Name);
        }
    }

    protected override void CheckIn()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<ActivitySvc>.Instance.ReqCheckin_NianShou(delegate(SC_Activity_Checkin_NianShou protoData)
        {
            AppEnv.Instance.TopGUI.HideLoading();

            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(
                    Singleton<ClientStringCfgCollection>.Instance.GetContentById(
                        ClientStr.DialyCheckinSucceed));
                StartCoroutine(DelayBack());
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });
    }

    public override int GetPageId()
    {
        return 86;
    }
}
