/*
 * Offers a choice between building and selling. The page closes itself on any click that reaches
 * it, and it opens the matching follow-up page only when the required area ownership exists.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using AcmeFramework;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

class BuyOrSellBuildingPage : PageBase, IPointerClickHandler
{
	public Button BuyBtn;
	public Button SellBtn;

	public void OnPointerClick(PointerEventData eventData)
	{
		this.Exit();
	}

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		// In the SoloStory pattern on the first carbon, the sell button is disabled.
		if (LobbySvc.Instance.Pattern == Acme.Protoes.Lobby_LobbyPattern.SoloStory
			&& CarbonSvc.FirstCarbonId == FightSvc.Instance.GetCurCarbonId())
		{
			this.SellBtn.interactable = false;
		}
	}

	public void OnBuyBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		int selfSeatId = FightSvc.Instance.GetSelfSeatId();
		bool isHavaArea = false;

		// With ClientSkill.能工巧匠Skill, an area owned by any teammate of the local seat is enough to
		// build; otherwise the seat itself must own one.
		if (FightSvc.Instance.GetSelfFightPlayerModel().IsHaveSkill(ClientSkill.能工巧匠Skill))
		{
			List<int> teammateList = FightSvc.Instance.GetFightPlayerMgr().GetTeammate(selfSeatId);
			isHavaArea = FightSvc.Instance.GetAreaMgr().IsPlayerListHaveArea(teammateList);
		}
		else
		{
			isHavaArea = FightSvc.Instance.GetAreaMgr().IsPlayerHaveArea(selfSeatId);
		}
		if (!isHavaArea)
		{
			AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.NoAreaCanBuilding);
			return;
		}

		FightPageMgr.Instance.Show<BuyBuildingPage>();
		Exit();
	}

	public void OnSellBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		int selfSeatId = FightSvc.Instance.GetSelfSeatId();
		// Selling checks only the local seat's own areas, whatever skills it has.
		bool isHavaArea = FightSvc.Instance.GetAreaMgr().IsPlayerHaveArea(selfSeatId);
		if (!isHavaArea)
		{
			AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.NoAreaOrBuildingToSell);
			return;
		}
		FightPageMgr.Instance.Show<ChooseAreaOrBuildingToSellPage>(new UIData.ChooseAreaOrBuildingToSellPageData(){IsServerForcedSell = false});
		Exit();
	}

	public override void Register()
	{
	}

	public override void UnRegister()
	{
	}
}
