/*
 * Lets the player pick a dice result from 1 to 6 for the AssignRoll wait option. Each button sends
 * its own value through FightSvc.ReqAnsForAssignRoll and then calls Exit. Enter highlights the
 * areas returned by GetAreaListInterval(1, 6). The overridden Exit dispatches the highlight off,
 * so leaving by a button or by a matching WaitOptionCancel event clears it. The map-info button
 * swaps this page for ChooseMapInfoPage and uses GoBack to return.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine;

class AskForAssignRollPage : PageBase {
    public AskForAssignRollPage()
    {
    }

    /// <summary>
    /// Handlers OnDice1 to OnDice6 differ only in the number they send, which equals the digit in
    /// their name.
    /// </summary>
    public void OnDice1()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll(1);
        Exit();
    }

    public void OnDice2()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll(2);
        Exit();
    }

    public void OnDice3()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll(3);
        Exit();
    }

    public void OnDice4()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll(4);
        Exit();
    }

    public void OnDice5()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll(5);
        Exit();
    }

    public void OnDice6()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll(6);
        Exit();
    }

    /// <summary>
    /// The cancel event is shared by all wait options. Only AnsForAssignRollOp exits this page, and
    /// that Exit also clears the highlight.
    /// </summary>
    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData victimExchangeData = data as WaitOptionCancelEventData;
        if (victimExchangeData.OptionName.Equals(ClientCmd.WaitOption.AnsForAssignRollOp))
        {
            Exit();
        }
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        List<string> curAreaIdList = Singleton<FightSvc>.Instance.GetAreaListInterval(1, 6);
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaHighLight, new AreaHighLightEventData()
        {
            AreaList = curAreaIdList,
            IsHightList = true
        });
    }

    public override void Exit()
    {
        base.Exit();
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaHighLight, new AreaHighLightEventData()
        {
            IsHightList = false
        });
    }

    public override void Register()
    {
        Singleton<FightNotificationCenter>.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

    public override void UnRegister()
    {
        Singleton<FightNotificationCenter>.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
    }

	public void OnCheckMapInfo()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		FightPageMgr.Instance.Show<ChooseMapInfoPage>(new UIData.ChooseMapInfoData()
		{
			Cb = GoBack,
		}, FightPageMgr.EPageContent.Bottom);
		// Deactivating instead of calling Exit keeps the highlight and the unanswered option, so
		// GoBack only needs to reactivate the object.
		gameObject.SetActive(false);
	}

	void GoBack()
	{
		gameObject.SetActive(true);
	}
}
