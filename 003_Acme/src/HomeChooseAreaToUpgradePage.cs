/*
 * Lets the player pick one of their home areas to upgrade and shows the chosen building's name,
 * level, production text and BingLi cost. Enter resets the texts, broadcasts the start of upgrade
 * interaction and, when the page data gives a default area, dispatches a synthetic click for it,
 * which reaches OnAreaClickedEvent like a real click once Register has run. Confirming opens the
 * upgrade page for the selected area unless the building's level data forbids upgrading.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common.Err;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;


internal class HomeChooseAreaToUpgradePage : PageBase
{
	[SerializeField]
	private Text _NameText;
	[SerializeField]
	private Text _LevelText;
	[SerializeField]
	private Text _ProductText;
	[SerializeField]
	private Text _DefineBingLiText;

	private UIData.HomeChooseAreaToUpgradeData mData;
	/// <summary>
	/// 0 means no area selected; confirm does nothing while it holds this value.
	/// </summary>
	private int mAreaId = 0;

	public override void Register()
	{
		HomeNotificationCenter.Instance.AddListener(EHomeEventId.AreaClicked, OnAreaClickedEvent);
	}

	public override void UnRegister()
	{
		HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.AreaClicked, OnAreaClickedEvent);
	}

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		// Defaults are written before the default click, so a click that finds no building leaves
		// the default texts instead of an earlier selection's.
		Reset();
		mAreaId = 0;
		mData = (data as UIData.HomeChooseAreaToUpgradeData);
		HomeAreaInteractStartEventData boardcast = new HomeAreaInteractStartEventData();
		boardcast.Reason = EHomeAreaChooseReason.Upgrade;
		HomeNotificationCenter.Instance.Dispatch(EHomeEventId.AreaInteractStart, boardcast);
		if (mData != null && mData.DefaultAreaId != 0)
		{
			var data1 = new HomeAreaClickedEvnetData();
			data1.Id = mData.DefaultAreaId;
			// Marked IsDefault so listeners can tell it apart from a player click.
			data1.Status = EHomeAreaChooseStatus.Once;
			data1.IsDefault = true;
			HomeNotificationCenter.Instance.Dispatch(EHomeEventId.AreaClicked, data1);
		}
	}

	public override void Exit()
	{
		HomeNotificationCenter.Instance.Dispatch(EHomeEventId.AreaInteractFinish, null);
		base.Exit();
	}

	public void Reset()
	{
		_NameText.text = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeChooseAreaToUpgrade_Name_Default);
		_LevelText.text = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeChooseAreaToUpgrade_Level_Default);
		_ProductText.text = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeChooseAreaToUpgrade_Product_Default);
		_DefineBingLiText.text = ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeChooseAreaToUpgrade_DefineBingLi_Default);
	}

	private void OnAreaClickedEvent(EventBaseData data)
	{
		HomeAreaClickedEvnetData areaData = data as HomeAreaClickedEvnetData;
		mAreaId = areaData.Id;
		Refresh();
	}

	private void Refresh()
	{
		HomeBuildingModel curBuildModel = HomeSvc.Instance.GetSelfHomeMapMgr().GetAreaModel(mAreaId).Building;
		// An area without a building keeps whatever texts are already shown.
		if (curBuildModel != null)
		{
			var curBuildLvInfo = HometownBuildingLvCfgCollection.Instance.GetLvInfo(curBuildModel.Cfg.Id, curBuildModel.Level);
			_NameText.text = curBuildLvInfo.Name;
			_LevelText.text = string.Format("Lv.{0}", curBuildModel.Level);
			string upgradeDesc = string.Empty;
			if (curBuildModel.Cfg.Id == HomeBuildingModel.ID_铸币厂 || curBuildModel.Cfg.Id == HomeBuildingModel.ID_兵营 ||
				curBuildModel.Cfg.Id == HomeBuildingModel.ID_黄金台 || curBuildModel.Cfg.Id == HomeBuildingModel.ID_求贤所 ||
				curBuildModel.Cfg.Id == HomeBuildingModel.ID_纳贤台 || curBuildModel.Cfg.Id == HomeBuildingModel.ID_招贤馆)
			{
				// For the six building ids listed, the description gets the collectable count
				// capped at storage size as {0} and the storage size as {1}: 130 collected with
				// storage 100 gives 100 and 100.
				int curVal = (int)Mathf.Min(curBuildModel.GetCollectCnt(TimeSvc.Instance.Now()), curBuildLvInfo.MaxStorageCnt);
				upgradeDesc = string.Format(curBuildLvInfo.UpgradeDesc, curVal, curBuildLvInfo.MaxStorageCnt);
			}
			else
			{
				upgradeDesc = curBuildLvInfo.UpgradeDesc;
			}
			_ProductText.text = upgradeDesc;
			_DefineBingLiText.text = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.HomeDefineBingLiStr), curBuildLvInfo.CostBingLi_OnIntrude);
		}
	}

	public void OnYesBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		if (mAreaId == 0)
		{
			return;
		}
		// The building is read again from the map at confirm time instead of reusing what Refresh
		// showed.
		HomeBuildingModel curBuildModel = HomeSvc.Instance.GetSelfHomeMapMgr().GetAreaModel(mAreaId).GetBuilding();
		var curBuildLvInfo = HometownBuildingLvCfgCollection.Instance.GetLvInfo(curBuildModel.Cfg.Id, curBuildModel.Level);
		// When the level data disallows upgrading, a toast shows and this page stays open.
		if (!curBuildLvInfo.CanUpgrade)
		{
			AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeUpgradeMax);
			return;
		}
		UIData.HomeUpgradeData data = new UIData.HomeUpgradeData();
		data.AreaId = mAreaId;
		SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeUpgradePage>(data, HomeUIManager.EPageContent.Bottom);
		Exit();
	}

	public void OnCancelBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMainMenuPage>(null, HomeUIManager.EPageContent.Bottom);
		Exit();
	}
}
