/*
 * Red point whose count comes straight from the activity service's GetMianFeiZhuanPanCnt. It is
 * re-read whenever the wheel-of-fortune event fires, and the handler lives from Awake to
 * OnDestroy.
 */
using UnityEngine;
using UnityEngine.UI;

public class RedPoint_Wheel : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
        Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.Event_WheelOfFortune += OnWheelOfFortune;
    }

    protected override void OnDestroy()
    {
        Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.Event_WheelOfFortune -= OnWheelOfFortune;
    }

    private void OnWheelOfFortune()
    {
        Refresh();
    }

    protected override void Refresh()
    {
        Cnt = Acme.Server.Common.Singleton<Acme.Client.Svc.ActivitySvc>.Instance.GetMianFeiZhuanPanCnt();
    }
}
