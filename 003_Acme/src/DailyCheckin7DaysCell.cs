/*
 * Fills one week row of the 28-day daily check-in. SetData takes a month index and a week index
 * and fills the row's seven cells from check-in config rows and the held check-in item count.
 * PlayReceiveAnimation plays the animation on the first claimable cell.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;

public class DailyCheckin7DaysCell : MonoBehaviour
{
    [SerializeField]
    private DailyCheckinCell[] _CellList;

    private int mMounthIdx;
    private int mWeekIdx;

    public void SetData(int mounthIdx, int weekIdx)
    {
        mMounthIdx = mounthIdx;
        mWeekIdx = weekIdx;

        Refresh();
    }

    private void Refresh()
    {
        var checkinItem = Singleton<ItemSvc>.Instance.ItemPool.GetItem(CertainItemEid.Checkin);
        var checkinCnt = checkinItem.Cnt;
        // For month 1, week 2, i runs from 42 to 48, so the row shows days 43–49.
        var monthBase = mMounthIdx * 28;
        var weekBase = mWeekIdx * 7;

        for (var i = monthBase + weekBase; i < (monthBase + weekBase + 7); ++i)
        {
            var day = i + 1;
            var checkinCfg = Singleton<CheckinCfgCollection>.Instance.GetCfgRow(day);

            var checkinStatus = EAchieveStatus.NoReceive;

            // If the player has already checked in today, days up to the count are Received and
            // none is claimable. Otherwise the day after the count becomes CanReceive; for
            // example, with a count of 10, days 1–10 are Received and day 11 is CanReceive.
            if (Singleton<ActivitySvc>.Instance.IsCheckinToday_Dialy())
            {
                checkinStatus = day <= checkinCnt ? EAchieveStatus.Received : EAchieveStatus.NoReceive;
            }
            else
            {
                if (day < checkinCnt + 1)
                {
                    checkinStatus = EAchieveStatus.Received;
                }
                else if (day == checkinCnt + 1)
                {
                    checkinStatus = EAchieveStatus.CanReceive;
                }
                else
                {
                    checkinStatus = EAchieveStatus.NoReceive;
                }
            }

            // Each row starts at a multiple of 7, so i % 7 maps the row's days onto cells 0–6.
            var view = _CellList[i % 7];
            view.SetTitle(checkinCfg.Name);
            view.SetData(checkinStatus, checkinCfg);
        }
    }

    public void PlayReceiveAnimation()
    {
        foreach (var cell in _CellList)
        {
            if (cell.Status == EAchieveStatus.CanReceive)
            {
                cell.Receive();
                // Only one cell animates per call.
                break;
            }
        }
    }
}
