/*
 * Badge that is 1 when the current invite-player data has an element with a non-negative box
 * index, and 0 otherwise. It recomputes on every invite data change event, attached in Awake and
 * detached in OnDestroy.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using UnityEngine;

public class RedPoint_InviteCode : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();
        InvitePlayerSvc.Instance.Event_InvitePlayerDataChanged += Instance_Event_InvitePlayerDataChanged;
    }

    private void Instance_Event_InvitePlayerDataChanged(SC_InvitePlayer_GetData obj)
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
        // Without data the badge is hidden.
        if (sd == null)
        {
            Cnt = 0;
            return;
        }

        foreach (var elemData in sd.ElemList)
        {
            var boxIdx = InvitePlayerSvc.Instance.GetInviteBoxIdx(elemData);
            // The first element with a non-negative box index sets 1 and ends the scan; an empty
            // ElemList leaves 0.
            if(boxIdx >= 0)
            {
                Cnt = 1;
                return;
            }

        }
        Cnt = 0;
    }
}
