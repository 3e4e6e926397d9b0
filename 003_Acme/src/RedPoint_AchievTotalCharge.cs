/*
 * Badge whose count is the number of TotalCharge achievements that ActivitySvc reports as
 * receivable. It recomputes when an achievement is prized or when an item of type Acheiv changes;
 * other item changes are ignored. Subscriptions made in Awake are removed in OnDestroy.
 */
using Acme.Client.Svc;
using UnityEngine;
using Acme.Configs.Rich;
using System.Linq;
using Acme.Client.Entities;

public class RedPoint_AchievTotalCharge : RedPointScript
{
    protected override void Awake()
    {
        // base.Awake already runs Refresh once, before the handlers are attached.
        base.Awake();
        ItemSvc.Instance.ItemChangeEvent += Instance_ItemChangeEvent;
        ActivitySvc.Instance.Event_OnAchievePrized += Instance_OnAchievePrized;
    }
    private void Instance_OnAchievePrized(int obj)
    {
        Refresh();
    }
    private void Instance_ItemChangeEvent(ItemEntity item)
    {
        if (item.GetItemInfo().ItemType == ItemType.Acheiv)
        {
            Refresh();
        }
    }

    protected override void Refresh()
    {
        Cnt = ActivitySvc.Instance.CanReceiveAchievesByTag("TotalCharge").Count();
    }

    protected override void OnDestroy()
    {
        ItemSvc.Instance.ItemChangeEvent -= Instance_ItemChangeEvent;
        ActivitySvc.Instance.Event_OnAchievePrized -= Instance_OnAchievePrized;
    }
}
