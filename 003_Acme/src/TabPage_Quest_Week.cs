/*
 * The daily quest tab, using the WEEK tag instead of DAY.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using UnityEngine;
using UnityEngine.UI;

class TabPage_Quest_Week : TabPage_Quest_Day
{
    protected override string GetQuestTag() { return "WEEK"; }

}
