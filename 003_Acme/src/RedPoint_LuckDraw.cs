/*
 * Badge set to 1 only when ActivitySvc reports more than zero free TanSuo uses and
 * HelpSvc.IsFunctionOpen(10, false) is true. It is recomputed on each Event_TanSuo.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;

public class RedPoint_LuckDraw : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
        ActivitySvc.Instance.Event_TanSuo += OnLuckDraw;
    }

    protected override void OnDestroy()
    {
        ActivitySvc.Instance.Event_TanSuo -= OnLuckDraw;
    }
    private void OnLuckDraw()
    {
        Refresh();
    }

    protected override void Refresh()
    {
        Cnt = (ActivitySvc.Instance.GetMianFeiTanSuoCnt() > 0 && HelpSvc.Instance.IsFunctionOpen(10, false))?1:0;
    }
}
