/*
 * Red point whose count is the number of unread mails in the mail pool. It is recomputed when the
 * mail service reports either a change in mail count or a change to one mail's data.
 */
using Acme.Client.Entities;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

public class RedPoint_UnReadMail : RedPointScript
{
    protected override void Awake()
    {
        base.Awake();

        Acme.Server.Common.Singleton<Acme.Client.Svc.MailSvc>.Instance.Event_MailCntChanged += Instance_Event_MailCntChanged;
        Acme.Server.Common.Singleton<Acme.Client.Svc.MailSvc>.Instance.Event_MailDataChanged += Instance_Event_MailDataChanged;
    }

    protected override void OnDestroy()
    {
        Acme.Server.Common.Singleton<Acme.Client.Svc.MailSvc>.Instance.Event_MailCntChanged -= Instance_Event_MailCntChanged;
        Acme.Server.Common.Singleton<Acme.Client.Svc.MailSvc>.Instance.Event_MailDataChanged -= Instance_Event_MailDataChanged;
    }

    private void Instance_Event_MailDataChanged(MailEntity obj)
    {
        Refresh();
    }

    private void Instance_Event_MailCntChanged()
    {
        Refresh();
    }

    protected override void Refresh()
    {
        // _ShowCnt is set on every refresh, ahead of Cnt; the other red points here leave it
        // untouched.
        _ShowCnt = true;
        Cnt = Acme.Server.Common.Singleton<Acme.Client.Svc.MailSvc>.Instance.MailPool.GetUnReadMailCnt();
    }
}
