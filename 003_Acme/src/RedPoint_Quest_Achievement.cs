/*
 * Red point whose count is the number of achievements tagged "Normal" that can be received now. It
 * is recomputed whenever the activity service reports an achievement prize. The handler is
 * subscribed in Awake and removed in OnDestroy before the base cleanup.
 */
using Acme.Client.Entities;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class RedPoint_Quest_Achievement : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
        Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.Event_OnAchievePrized += Instance_Event_OnAchievePrized;
    }

    protected override void OnDestroy()
    {
        Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.Event_OnAchievePrized -= Instance_Event_OnAchievePrized;
        base.OnDestroy();
    }

    private void Instance_Event_OnAchievePrized(int obj)
    {
        Refresh();
    }

    protected override void Refresh()
    {
        Cnt = Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.CanReceiveAchievesByTag("Normal").Count();
    }
}
