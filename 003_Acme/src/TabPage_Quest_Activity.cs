/*
 * Same quest list as the daily tab, but for the time-limited tag that ActivitySvc returns each
 * time the tag is read.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;

class TabPage_Quest_Activity : TabPage_Quest_Day
{
    protected override string GetQuestTag()
    {
        return ActivitySvc.Instance.GetTimeLimit_QuestTag();
    }
}
