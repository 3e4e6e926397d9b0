/*
 * Quest page with tabs and an activity countdown. On entry it either clears the countdown and
 * removes the Quest_NianShou tab, or starts the countdown toward the end time of the activity
 * named 年兽任务, and then hands off to the base page. Quest_Day is the default tab and the page id is
 * a fixed 31.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using UnityEngine;
using UnityEngine.UI;

class QuestPageScript : CmtTabParentPage
{
    [SerializeField]
    private CountDownScript _Time; // 活动倒计时


    protected override void EnterPage(Transform parent, object arg)
    {
        if(!ActivitySvc.Instance.IsDuring_活动任务())
        {
            _Time.Reset(string.Empty);
            _TabGroup.RemoveTabBtn("Quest_NianShou");
        }
        else
        {
            var activityInfo = TimeLimitActivityCfgCollection.Instance.GetInfoByName("年兽任务");

            _Time.Init(new CountDownScript.Param()
            {
                TargetTime = activityInfo.EndTime,
                toStringFunc = ts => { return RichString.任务距离结束 + HelpSvc.Instance.GetFormatTimeSpan(ts); },
            });
        }
        // Base setup runs only after the tab list and countdown are set.
        base.EnterPage(parent, arg);
    }

    protected override string GetDefaultTabId()
    {
        return "Quest_Day";
    }

    public override int GetPageId()
    {
        return 31;
    }

}
