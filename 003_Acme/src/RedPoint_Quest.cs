/*
 * Badge summing everything on the quest page that can be handed in: submittable DAY, WEEK and
 * time-limited quests plus receivable Normal achievements. It recomputes on quest refresh, quest
 * finish and achievement prized events. All three are subscribed in Awake and removed in
 * OnDestroy.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Configs.Rich;
using System.Linq;
using UnityEngine;

public class RedPoint_Quest : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
        ActivitySvc.Instance.Event_RefreshQuest += Instance_Event_RefreshQuest;
        ActivitySvc.Instance.Event_FinishQuest += Instance_Event_FinishQuest;
        ActivitySvc.Instance.Event_OnAchievePrized += Instance_Event_OnAchievePrized;
    }
    protected override void OnDestroy()
    {
        ActivitySvc.Instance.Event_RefreshQuest -= Instance_Event_RefreshQuest;
        ActivitySvc.Instance.Event_FinishQuest -= Instance_Event_FinishQuest;
        ActivitySvc.Instance.Event_OnAchievePrized -= Instance_Event_OnAchievePrized;
        base.OnDestroy();
    }

    private void Instance_Event_FinishQuest(SC_Activity_FinishQuest obj)
    {
        Refresh();
    }

    private void Instance_Event_RefreshQuest(SC_Activity_RefreshQuest obj)
    {
        Refresh();
    }

    private void Instance_Event_OnAchievePrized(int obj)
    {
        Refresh();
    }

    protected override void Refresh()
    {

        int cnt = ActivitySvc.Instance.QuestPool.GetCanSubmitQuests("DAY").Count();

        cnt += ActivitySvc.Instance.QuestPool.GetCanSubmitQuests("WEEK").Count();

        cnt += ActivitySvc.Instance.CanReceiveAchievesByTag("Normal").Count();


        // The time-limited tag is read from ActivitySvc on each refresh. Example: 2 DAY, 1 WEEK, 0
        // achievements and 3 time-limited quests give Cnt 6, shown as a number only when _ShowCnt
        // is set.
        cnt += ActivitySvc.Instance.QuestPool.GetCanSubmitQuests(ActivitySvc.Instance.GetTimeLimit_QuestTag()).Count();

        Cnt = cnt;
    }
    protected virtual string GetTag() { return "DAY"; }
}
