/*
 * Asks the player to answer with money, a card or nothing, reports the choice as an
 * ESubmitAnsOption int through the data's Cb, and then closes. Enter shows a guide line from the
 * string config. A cancelled AnsForZhengFuOp wait closes the page without calling back.
 */
using System;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UIData;
using UnityEngine;

internal class ChooseCardOrMoneyPage : PageBase
{
    public ChooseCardOrMoneyData PageData
    {
        get { return Data as ChooseCardOrMoneyData; }
    }

    [SerializeField]
    LittleGuideStaticPage _GuideScrpit;
   public override void Enter(DataBase data)
    {
        base.Enter(data);
        _GuideScrpit.Say(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.ZhengFuLittleGuide));
    }

    /// <summary>
    /// IsCancelConfirm decides whether cancelling needs a confirm box first. In that case the None
    /// answer and the close happen only from the confirm action.
    /// </summary>
    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        if (PageData.IsCancelConfirm)
        {
            FightPageMgr.Instance.OperationConfirmBox((int)EConfirmContent.Cancel, () =>
            {
                InvokeCallback((int)ESubmitAnsOption.OptionNone);
                Exit();
            }, null, this.transform);
        }
        else
        {
            InvokeCallback((int)ESubmitAnsOption.OptionNone);
            Exit();
        }  
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData eData = data as WaitOptionCancelEventData;
        if (
           eData.OptionName.Equals(ClientCmd.WaitOption.AnsForZhengFuOp))
        {
            this.Exit();
        }
    }

    /// <summary>
    /// The callback runs before Exit, so the receiver gets the choice while the page is still open.
    /// </summary>
    public void OnMoneyBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        InvokeCallback((int)ESubmitAnsOption.OptionMoney);
        Exit();
    }

    public void OnCardBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        InvokeCallback((int)ESubmitAnsOption.OptionCard);
        Exit();
    }

    /// <summary>
    /// A null Cb is skipped, so the page can still close without a receiver.
    /// </summary>
    void InvokeCallback(int selectPattern)
    {
        Action<int> callback = PageData.Cb;
        if (callback != null)
        {
            callback(selectPattern);
            callback = null;
        }
    }
}
