/*
 * Quest list tab for one tag: DAY here, with subclasses supplying another through GetQuestTag.
 * EnterPage subscribes to quest refresh and finish events and builds the list; ExitPage
 * unsubscribes. Events for other tags are ignored, so each tab rebuilds only for its own quests.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

class TabPage_Quest_Day : TabPageScript
{
    [SerializeField]
    private RectTransform _Content;
    [SerializeField]
    private QuestItemScript _Item;
    [SerializeField]
    private GameObject _NoItemGo;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);

        ActivitySvc.Instance.Event_RefreshQuest += Instance_Event_RefreshQuest;
        ActivitySvc.Instance.Event_FinishQuest += Instance_Event_FinishQuest;

        Refresh();
    }

    public override void ExitPage()
    {
        ActivitySvc.Instance.Event_RefreshQuest -= Instance_Event_RefreshQuest;
        ActivitySvc.Instance.Event_FinishQuest -= Instance_Event_FinishQuest;

        base.ExitPage();
    }

    private void Instance_Event_FinishQuest(SC_Activity_FinishQuest protoData)
    {
        if (protoData.QuestTag == GetQuestTag())
        {
            Refresh();
        }
    }

    private void Instance_Event_RefreshQuest(SC_Activity_RefreshQuest protoData)
    {
        if(protoData.QeustTag == GetQuestTag())
        {
            Refresh();
        }
    }

    protected virtual string GetQuestTag() { return "DAY"; }
    protected virtual void Refresh()
    {

        _Content.DestroyChildren();
        // Only open quests for the tag are listed.
        var list = ActivitySvc.Instance.QuestPool.GetQuestLists(GetQuestTag(),x=> !x.IsClosed);
        list = list.OrderBy(x => x.Info.Id);
        // LINQ OrderBy is stable and each call re-sorts the whole sequence, so the last call is
        // the primary key: the 月卡奖励 quest first, then higher GetOrder first, then lower Id first.
        // For example, Ids 4, 9, 7 with orders 5, 2, 5 come out as 4, 7, 9.
        list = list.OrderByDescending(x => x.GetOrder());
        // 月卡的优先
        list = list.OrderBy(x => x.Info.Id == CertainQuestId.月卡奖励 ? 0 : 1);

        int monthDays = ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemTid.MonthCardRemainDays);
        int seasonDays = ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemTid.QuartCardRemainDays);
        foreach (var quest in list)
        {
            // Card quests are skipped while the matching remaining-day item count is zero or
            // below.
            if(quest.Info.Id == CertainQuestId.月卡奖励 && monthDays <= 0)
            {
                continue;
            }
            if (quest.Info.Id == CertainQuestId.季卡奖励 && seasonDays <= 0)
            {
                continue;
            }
            var item = _Content.AddChildFromPrefab<QuestItemScript>(_Item.gameObject);
            item.SetData(quest);
        }
        // Count() enumerates the sorted query again; the marker shows only when no open quest has
        // this tag.
        _NoItemGo.SetActive(list.Count() == 0);

    }
}
