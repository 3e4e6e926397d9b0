/*
 * Daily check-in page built on 28-day months split into four weeks. On entry, Refresh works out
 * the month and week from the held check-in item count and gives every week row its indices. It
 * then shows the days left in the month and the month-end reward with its advert text, and selects
 * the current week's toggle. OnToggleClicked moves each week row under the show root or the hide
 * root. OnReceiveBtnClicked sends one check-in request; on success it plays the row animations,
 * then goes back after a delay and dispatches an event.
 */
using System.Collections;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using UnityEngine;
using UnityEngine.UI;

class DailyCheckinPage : CmtPageBaseScript
{
    public const int PER_PAGE_COUNT_DAILY_CHECKIN = 7;
    public const int TOTAL_WEEKS_COUNT = 4; // 4星期，28天

    [SerializeField]
    private DailyCheckin7DaysCell[] _7DaysCellList;

    [SerializeField]
    private Toggle[] _ToggleList;

    [SerializeField]
    private Transform _ItemContent;

    [SerializeField]
    private Text _CountDownText;

    [SerializeField]
    private RectTransform _ShowRoot;

    [SerializeField]
    private RectTransform _HideRoot;

    [SerializeField]
    private Text _SayLabel;

    private bool mIsClicked;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Refresh();
    }

    protected virtual void Refresh()
    {
        var checkinItem = Singleton<ItemSvc>.Instance.ItemPool.GetItem(CertainItemEid.Checkin);
        var checkinCnt = checkinItem.Cnt;

        // For a count of 37, the month is 1 and the week is (37 % 28) / 7 = 1.
        var curMonth = checkinCnt / 28; //当前月份
        var curWeek = (checkinCnt % 28) / 7; //当前星期

        var monthIdx = 0;
        // Row i gets week index i within the current month.
        foreach (var cell in _7DaysCellList)
        {
            cell.SetData(curMonth, monthIdx);

            monthIdx++;
        }
        // For a count of 37, (2 * 28) − 37 = 19 days are left. At a count of exactly 28, the next
        // month begins and 28 days are left.
        var nextLeftDay = ((curMonth + 1) * 28) - checkinCnt;

        _CountDownText.text = nextLeftDay.ToString();

        //显示奖励物品和广告语
        var nextMothCheckinDay = (curMonth + 1) * 28;

        // This is the reward for the month's last day, for example day 56 when the count is 37.
        var checkinInfo = Singleton<CheckinCfgCollection>.Instance.GetCfgRow(nextMothCheckinDay);
        _ItemContent.DestroyChildren();
        // When a row has no awards, the item area stays empty and the advert text keeps its
        // previous value.
        if (checkinInfo.Awards.Count > 0)
        {
            var award = checkinInfo.Awards[0];
            var item = Singleton<HelpSvc>.Instance.AddItem(_ItemContent);
            item.SetData(award.Tid, award.Cnt);
            item.HideName();

            _SayLabel.text = string.Format(RichString.签到奖励广告, Singleton<ItemCfgCollection>.Instance.GetItemInfo(award.Tid).VisibleName);
        }

        _ToggleList[curWeek].isOn = true;
        // It is called directly so the rows are placed right away from the current toggle states.
        OnToggleClicked();
    }

    public void OnToggleClicked()
    {
        // Toggle i controls week row i, so both arrays must use the same order, with at least as
        // many rows as toggles.
        for (var i = 0; i < _ToggleList.Length; ++i)
        {
            if (_ToggleList[i].isOn)
            {
                _7DaysCellList[i].transform.SetParent(_ShowRoot);
            }
            else
            {
                _7DaysCellList[i].transform.SetParent(_HideRoot);
            }
        }
    }

    public virtual void OnReceiveBtnClicked()
    {
        // Nothing on this page sets the flag back, so each page instance sends at most one
        // request.
        if (mIsClicked)
        {
            return;
        }

        mIsClicked = true;
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        Singleton<ActivitySvc>.Instance.ReqCheckin(delegate(SC_Activity_Checkin protoData)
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
                // On failure the page goes back at once, without playing animations.
                OnBackPage();
            }
        });

        //数据上报：签到奖励
        Singleton<StatisticsSvc>.Instance.ReqReportPlayerAction(new ReportPlayerAction(StatisticsSvc.登陆奖励_签到奖励));
    }

    private IEnumerator DelayBack()
    {
        foreach (var day in _7DaysCellList)
        {
            // Each row animates its own first claimable cell.
            day.PlayReceiveAnimation();
        }

        yield return new WaitForSeconds(1.5f);
        OnBackPage();
        
        // The event is dispatched after the page has gone back.
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.CmtDashPopPage);
    }

    public override int GetPageId()
    {
        return (int)EPageId.DailyCheckinPage;
    }
}
