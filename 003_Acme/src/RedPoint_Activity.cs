/*
 * Badge that is 1 when the current invite-player data has any element with a non-negative box
 * index, and 0 otherwise, including before any data has arrived. It recomputes on each invite data
 * change event, which is subscribed in Awake and removed in OnDestroy.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using UnityEngine;

public class RedPoint_Activity : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
        InvitePlayerSvc.Instance.Event_InvitePlayerDataChanged += Instance_Event_InvitePlayerDataChanged;
    }
    private void Instance_Event_InvitePlayerDataChanged(Acme.Protoes.SC_InvitePlayer_GetData obj)
    {
        Refresh();
    }

    protected override void OnDestroy()
    {
        InvitePlayerSvc.Instance.Event_InvitePlayerDataChanged -= Instance_Event_InvitePlayerDataChanged;
    }

    protected override void Refresh()
    {
        var sd = InvitePlayerSvc.Instance.CurData;
        if(sd == null)
        {
            Cnt = 0;
            return;
        }

        foreach(var elemData in sd.ElemList)
        {

            var boxIdx = InvitePlayerSvc.Instance.GetInviteBoxIdx(elemData);
            // The first match sets 1 and stops the scan.
            if (boxIdx >= 0)
            {
                Cnt = 1;
                return;
            }

        }
        Cnt = 0;
    }
}
