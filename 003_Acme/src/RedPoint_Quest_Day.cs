/*
 * Red point counting submittable quests for one quest tag, "DAY" by default; subclasses change
 * only GetQuestTag. Refresh and finish events from the activity service are filtered by that tag,
 * so quests of other tags never recount this badge. Handlers are attached in Awake and detached in
 * OnDestroy.
 */
using Acme.Client.Entities;
using System;
using System.Linq;

public class RedPoint_Quest_Day : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
        Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.Event_RefreshQuest += Instance_Event_RefreshQuest;
        Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.Event_FinishQuest += Instance_Event_FinishQuest;
    }

    protected override void OnDestroy()
    {
        Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.Event_RefreshQuest -= Instance_Event_RefreshQuest;
        Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.Event_FinishQuest -= Instance_Event_FinishQuest;
        base.OnDestroy();
    }

    private void Instance_Event_FinishQuest(Acme.Protoes.SC_Activity_FinishQuest protoData)
    {
        // GetQuestTag is called again for each event, so an override may return a tag that changes
        // over time.
        if (protoData.QuestTag == GetQuestTag())
        {
            Refresh();
        }
    }

    private void Instance_Event_RefreshQuest(Acme.Protoes.SC_Activity_RefreshQuest protoData)
    {
        if (protoData.QeustTag == GetQuestTag())
        {
            Refresh();
        }
    }

    protected override void Refresh()
    {
        Cnt = Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.QuestPool.GetCanSubmitQuests(GetQuestTag()).Count();
    }

    protected virtual string GetQuestTag()
    {
        return "DAY";
    }
}
