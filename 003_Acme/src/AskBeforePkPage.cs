/*
 * Asks the local player whether to start a PK. Enter reads the pending PK parameters from
 * FightSvc.WaitOp and picks the guide's text by the reason. Choosing yes sends no answer here; it
 * opens ChooseAreaToPkPage in the bottom slot. Cancel sends a refusal straight away. A matching
 * WaitOptionCancel event also exits the page.
 */
using System;
using Acme.Client.FightModel;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine.UI;
using UnityEngine;
using Acme.Configs.Rich;

class AskBeforePkPage : PageBase {
    [SerializeField] LittleGuideStaticPage _Guide;

    public AskBeforePkPage()
    {
    }

    public void OnYes()
    {
        // No request is sent here; the flow continues in ChooseAreaToPkPage, which is shown before
        // this page exits.
        FightPageMgr.Instance.Show<ChooseAreaToPkPage>(null, FightPageMgr.EPageContent.Bottom);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        Exit();
    }

    public void OnCancel()
    {
        // A refusal carries no target: an empty string, EPKDegree.None and null.
        Singleton<FightSvc>.Instance.ReqAnsForPK(false, string.Empty, EPKDegree.None, null);
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        Exit();

    }

    void OnWaitOptionCancelEvent(EventBaseData data)
    {
        WaitOptionCancelEventData waitOptionCancelData = data as WaitOptionCancelEventData;
        if (waitOptionCancelData.OptionName.Equals(ClientCmd.WaitOption.AnsForPKOp))
        {
            Exit();
        }
    }

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);

		ClientCmd.PKParame pkParentdata = Singleton<FightSvc>.Instance.WaitOp.PKParame;
		if (pkParentdata.PKReason == EPkReason.Meeting)
		{
			string tarName = string.Empty;
			// For a Meeting, each target seat's coloured name is appended with no separator. Two
			// targets give both names joined end to end in the single format slot.
			foreach (int seatId in pkParentdata.PKTarList)
			{
				var tarPlayer = Singleton<FightSvc>.Instance.GetFightPlayerMgr().GetFightPlayerModel(seatId);
				tarName += tarPlayer.GetColorfulName();
			}

			string content = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.BeforeBattle1), tarName);
			_Guide.Say(content);
			AudioManager.Instance.PlaySound("Meet", transform);
		}
		else if (pkParentdata.PKReason == EPkReason.Default)
		{
			string content = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.BeforeBattle2));
			_Guide.Say(content);

		}
		else if (pkParentdata.PKReason == EPkReason.Camp)
		{
			string content = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.BeforeBattle3));
			_Guide.Say(content);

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

}
