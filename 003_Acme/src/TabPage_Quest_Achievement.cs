/*
 * Achievements tab. On entry it subscribes to achievement-prized events and builds the list, and
 * on exit it unsubscribes. Each Refresh destroys all rows, adds one AchievementItemScript per id
 * from GetAchievesByTag("Normal", true), and shows _NoItemGo only when that list is empty.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

class TabPage_Quest_Achievement : TabPageScript
{
    [SerializeField]
    private RectTransform _Content;
    [SerializeField]
    private AchievementItemScript _Item;
    [SerializeField]
    private GameObject _NoItemGo;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);

        ActivitySvc.Instance.Event_OnAchievePrized += Instance_Event_OnAchievePrized;
        Refresh();
    }

    public override void ExitPage()
    {
        // Without this, the handler would keep rebuilding this tab after it is exited.
        ActivitySvc.Instance.Event_OnAchievePrized -= Instance_Event_OnAchievePrized;

        base.ExitPage();
    }

    private void Instance_Event_OnAchievePrized(int obj)
    {
        Refresh();
    }
    protected void Refresh()
    {
        _Content.DestroyChildren();
        List<int> normalAchives = ActivitySvc.Instance.GetAchievesByTag("Normal", true);

        foreach (int id in normalAchives)
        {
            var item = _Content.AddChildFromPrefab<AchievementItemScript>(_Item.gameObject);
            item.SetData(id);
        }
        _NoItemGo.gameObject.SetActive(normalAchives.Count == 0);
    }
}
