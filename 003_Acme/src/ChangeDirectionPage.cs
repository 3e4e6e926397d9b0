/*
 * Asks whether to change direction at a direction building and answers the server's wait option
 * either way. The page closes afterwards, or when that option is cancelled by a WaitOptionCancel
 * event.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using AcmeFramework;
using System;
using UnityEngine;

class ChangeDirectionPage : PageBase
{
	public LittleGuideStaticPage Guide;

	public void OnCancel()
	{
		// Declining sends a change-direction request with both area ids empty.
		FightSvc.Instance.ReqChangeDirection(string.Empty, string.Empty, null);
		AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
		Exit();
	}

	private MapTpl.DirectionBuilding BuildingMapCfg;

	public void OnYes()
	{
		// The building is found at the location of the seat currently waiting for an operation,
		// which need not be the local seat.
		var fightPlayerModel = FightSvc.Instance.GetFightPlayerMgr().GetFightPlayerModel(FightSvc.Instance.GetCurWaitOpPlayerSeatId());
		var areaMode = FightSvc.Instance.GetAreaMgr().GetArea(fightPlayerModel.Loc);
		var buildingModel = areaMode.GetBuildingModel();
		BuildingMapCfg = buildingModel.BuildingMapCfg as MapTpl.DirectionBuilding;
		var newNextAreaId = string.Empty;
		// Picks the first next-area id that differs from the building's current one; with the list
		// A, B and current A, it sends B. If every entry equals the current id, an empty id is
		// sent, as with cancel.
		foreach (var nextId in BuildingMapCfg.NextAreaIdList)
		{
			if (nextId != buildingModel.NextAreaId)
			{
				newNextAreaId = nextId;
				break;
			}
		}
		FightSvc.Instance.ReqChangeDirection(string.Empty, newNextAreaId, null);
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		Exit();
	}

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		Guide.Say(Singleton<ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.IsChangeDirection));
	}

	void OnWaitOptionCancelEvent(EventBaseData data)
	{
		var tempData = data as WaitOptionCancelEventData;
		if (tempData.OptionName.Equals(ClientCmd.WaitOption.AnsForChangeDirectionOp))
		{
			Exit();
		}
	}

	public override void Register()
	{
		FightNotificationCenter.Instance.AddListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
	}

	public override void UnRegister()
	{
		FightNotificationCenter.Instance.RemoveListener(EFightEventId.WaitOptionCancel, OnWaitOptionCancelEvent);
	}
}
