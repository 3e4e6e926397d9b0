/*
 * Asks whether to keep going at the bar. Enter enables the yes and cancel buttons only when the
 * local seat may act on the pending option, and starts the bar music through Fight3DWorldMgr. Each
 * button sends its answer with ReqAnsForBarContinue, true or false, then calls Exit. Both a
 * WaitOptionCancel and a BarClosePage event exit the page when their name is AnsForBarContinueOp.
 */
using System;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine.UI;
using UnityEngine;

class BarContinuePage : PageBase
{
    [SerializeField] Button _YesBtn;
    [SerializeField] Button _CancelBtn;

    public BarContinuePage()
    {

    }

    public void OnYesBtnClicked()
    {
        Singleton<FightSvc>.Instance.ReqAnsForBarContinue(true);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }

    public void OnCancelBtnClicked()
    {
        Singleton<FightSvc>.Instance.ReqAnsForBarContinue(false);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }

    /// <summary>
    /// Seats that may not act see the page with both buttons disabled, so only the acting player
    /// can answer.
    /// </summary>
    void RefreshBtn()
    {
        if (Singleton<FightSvc>.Instance.WaitOp.IsCanOperationPlayer(Singleton<FightSvc>.Instance.GetSelfSeatId()))
        {
            _YesBtn.interactable = true;
            _CancelBtn.interactable = true;
        }
        else
        {
            _YesBtn.interactable = false;
            _CancelBtn.interactable = false;
        }
    }
    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData waitOptionCancelData = data as WaitOptionCancelEventData;
        if (waitOptionCancelData.OptionName.Equals(ClientCmd.WaitOption.AnsForBarContinueOp))
        {
            Exit();
        }
    }

    void OnClosePage(EventBaseData data)
    {
        CloseBarPageEventData closeBarData = data as CloseBarPageEventData;
        if (closeBarData.PageName.Equals(ClientCmd.WaitOption.AnsForBarContinueOp))
        {
            Exit();
        }
    }
	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		RefreshBtn();


		// Bar music is started each time the page is entered.
		Fight3DWorldMgr.Instance.PlayBarMusic();
	}

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.BarClosePage, OnClosePage);
    }

    public override void UnRegister()
    {
        // Both listeners added in Register are removed here with the same handlers, so the
        // delegates must match.
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.BarClosePage, OnClosePage);
    }
}
