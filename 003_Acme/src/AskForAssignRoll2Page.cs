/*
 * Lets the player pick a dice result from 7 to 12 for the AssignRoll2 wait option. Each of the six
 * buttons sends its own value through FightSvc and calls Exit. Enter highlights the board areas
 * returned for the 7–12 interval. The overridden Exit turns the highlight off, so leaving by a
 * button or by a matching WaitOptionCancel event clears it. The map-info button hides this page
 * and passes GoBack as the callback so the page can be shown again.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine.UI;
using System.Collections.Generic;
using UnityEngine;

class AskForAssignRoll2Page : PageBase {
    public AskForAssignRoll2Page()
    {
    }

    /// <summary>
    /// The OnDiceN handlers are identical apart from the value they send, which is the button's
    /// number (7 here).
    /// </summary>
    public void OnDice7()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll2(7);
        Exit();
    }

    public void OnDice8()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll2(8);
        Exit();
    }

    public void OnDice9()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll2(9);
        Exit();
    }

    public void OnDice10()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll2(10);
        Exit();
    }

    public void OnDice11()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll2(11);
        Exit();
    }

    public void OnDice12()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForAssignRoll2(12);
        Exit();
    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData victimExchangeData = data as WaitOptionCancelEventData;
        if (victimExchangeData.OptionName.Equals(ClientCmd.WaitOption.AnsForAssignRoll2Op))
        {
            Exit();
        }
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        List<string> curAreaIdList = Singleton<FightSvc>.Instance.GetAreaListInterval(7, 12);
        Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.AreaHighLight, new AreaHighLightEventData()
        {
            AreaList = curAreaIdList,
            IsHightList = true
        });
    }

    /// <summary>
    /// base.Exit runs before the off dispatch, which carries only IsHightList false and no
    /// AreaList.
    /// </summary>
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
		// The page is only deactivated, not exited, so its pending answer and highlight stay in
		// place until GoBack reactivates it.
		gameObject.SetActive(false);
	}
	void GoBack()
	{
		gameObject.SetActive(true);
	}

}
