/*
 * Lets the player pick one of six fixed building types with toggles and shows its description, and
 * for higher levels its land-price percentage. The choice is then handed to ChooseAreaToBuildPage.
 * Toggle index i, BUILDING_IDS[i] and mInfos[i] all refer to the same building, and BuildingIndex
 * holds the shared selection. Entering requests the seat head start animation, and cancelling
 * requests its finish animation.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using AcmeFramework;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

class BuyBuildingPage : PageBase
{
	/// <summary>
	/// The order must match _ToggleList and _LabelList, since all three are indexed by the same
	/// position.
	/// </summary>
	private static readonly int[] BUILDING_IDS = new int[] { 
		(int)ClientBuilding.路障,
		(int)ClientBuilding.证券交易所,
		(int)ClientBuilding.海底观光,
		(int)ClientBuilding.汽车旅馆,
		(int)ClientBuilding.旅行社,
		(int)ClientBuilding.保险公司,
	};

	[SerializeField]
	Button _CancelBtn;
	[SerializeField]
	Text _DescLb;
	[SerializeField]
	UnityEngine.UI.Toggle[] _ToggleList;
	[SerializeField]
	UnityEngine.UI.Text[] _LabelList;

	List<BuildingInfo> mInfos = new List<BuildingInfo>();

	int BuildingIndex = 0;

	void Reset()
	{
		for (int i = 0; i < _ToggleList.Length; i++)
		{
			_ToggleList[i].interactable = true;
		}
		this._CancelBtn.interactable = true;
		for (int i = 0; i < mInfos.Count; i++)
		{
			string priceLabel = string.Empty;
			// Price labels are filled only at player level 30 or higher; lower levels get empty
			// labels.
			if (PlayerSvc.Instance.GetPlayerLevelInfo().Level >= 30)
			{
				priceLabel = string.Format(RichString.地价X, mInfos[i].BuildPricePercentage);
			}
			_LabelList[i].text = priceLabel;
		}
	}

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		mInfos.Clear();
		for (int i = 0; i < BUILDING_IDS.Length; i++)
		{
			mInfos.Add(BuildingCfgCollection.Instance.GetCfgRow(BUILDING_IDS[i]));
		}
		Reset();

		RefreshDesc();
		FightSvc.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.JianFangZiStart);
	}

	void RefreshDesc()
	{
		_DescLb.text = mInfos[BuildingIndex].Desc;
	}

	public void OnYes()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		FightPageMgr.Instance.Show<ChooseAreaToBuildPage>(new UIData.ChooseAreaToBuildData(BUILDING_IDS[BuildingIndex]));
		Exit();
	}

	public void OnCancel()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
		FightSvc.Instance.ReqSeatHeadAnim(FightPlayerHeadCanvas.JianFangZiFinish);
		Exit();
	}

	public void OnToggleValueChanged(bool isOn)
	{
		for (int i = 0; i < _ToggleList.Length; i++)
		{
			var toggle = _ToggleList[i];
			// Every toggle that is on updates the selection, so if several are on, the last one
			// wins.
			if (toggle.isOn)
			{
				BuildingIndex = i;
				RefreshDesc();
			}
		}
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
	}

	public override void Register()
	{
	}

	public override void UnRegister()
	{
	}
}
