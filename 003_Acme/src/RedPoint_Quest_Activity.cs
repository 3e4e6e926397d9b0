/*
 * Day-quest red point for the time-limited quest tag supplied by the activity service.
 */
using Acme.Server.Common;

public class RedPoint_Quest_Activity : RedPoint_Quest_Day
{
    protected override string GetQuestTag()
    {
        return Singleton<Acme.Client.Svc.ActivitySvc>.Instance.GetTimeLimit_QuestTag();
    }
}
