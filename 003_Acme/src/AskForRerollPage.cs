/*
 * Asks whether to reroll the dice. Enter shows a configured message formatted with the current
 * point from WaitOp.ReRollParame.CurPoint. Yes or cancel sends true or false through
 * ReqAnsForReroll and then calls Exit. A WaitOptionCancel event for AnsForRerollOp exits the page
 * as well. The map-info button hides the page and hands GoBack to ChooseMapInfoPage to show it
 * again.
 */
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine.UI;
using UnityEngine;

class AskForRerollPage : PageBase {
    [SerializeField] LittleGuideStaticPage _LittleGuide;

    public AskForRerollPage()
    {
    }

    public void OnYes()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Singleton<FightSvc>.Instance.ReqAnsForReroll(true);
        Exit();
    }

    public void OnCancel()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Singleton<FightSvc>.Instance.ReqAnsForReroll(false);
        Exit();
    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData victimExchangeData = data as WaitOptionCancelEventData;
        if (victimExchangeData.OptionName.Equals(ClientCmd.WaitOption.AnsForRerollOp))
        {
            Exit();
        }
    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        // The current point is read when the page is entered, so the text is not refreshed if the
        // point changes while the page is open.
        _LittleGuide.Say(string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.AskForReroll),
				Singleton<FightSvc>.Instance.WaitOp.ReRollParame.CurPoint));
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
		gameObject.SetActive(false);
	}
	void GoBack()
	{
		gameObject.SetActive(true);
	}

}
