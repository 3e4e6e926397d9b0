/*
 * Badge whose count is the number of entries that GetAwards returns for the current JuBaoPen data,
 * or 0 when there is no data. It is recomputed on each JuBaoPen data change event.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Protoes;

public class RedPoint_JuBaoPen : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
        JuBaoPenSvc.Instance.Event_JuBaoPenDataChanged += Instance_Event_JuBaoPenDataChanged;
    }

    protected override void OnDestroy()
    {
        JuBaoPenSvc.Instance.Event_JuBaoPenDataChanged -= Instance_Event_JuBaoPenDataChanged;
    }
    private void Instance_Event_JuBaoPenDataChanged(SC_JuBaoPen_GetData obj)
    {
        Refresh();
    }

    protected override void Refresh()
    {
        var sd = JuBaoPenSvc.Instance.CurData;
        if(sd == null)
        {
            Cnt = 0;
            return;
        }

        Cnt = sd.GetAwards().Count;
    }
}
