/*
 * Shows a yes/no prompt for the AnsForSheMingYiJi wait option. Enter has the guide say a
 * configured line. Either button sends the answer through FightSvc and then calls Exit. While
 * registered, the page also listens for the shared WaitOptionCancel event and exits when the
 * cancelled option is its own.
 */
using System;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Configs;
using Acme.Server.Common;
using UnityEngine.UI;
using UnityEngine;
using Acme;

class AnsForSheMingYiJiPage : PageBase {
    [SerializeField] LittleGuideStaticPage _LittleGuide;

    public AnsForSheMingYiJiPage()
    {

    }

    /// <summary>
    /// Sends true as the answer. The click sound plays before the request, and Exit comes last.
    /// </summary>
    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForSheMingYiJi(true);
        Exit();
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Singleton<FightSvc>.Instance.ReqAnsForSheMingYiJi(false);
        Exit();
    }

    /// <summary>
    /// WaitOptionCancel is dispatched for any pending option, so the name check keeps other
    /// prompts' cancellations from closing this page.
    /// </summary>
    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData victimExchangeData = data as WaitOptionCancelEventData;
        if (victimExchangeData.OptionName.Equals(ClientCmd.WaitOption.AnsForSheMingYiJiOp))
        {
            Exit();
        }
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        _LittleGuide.Say(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.AnsForSheMingYiJi));
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

}
