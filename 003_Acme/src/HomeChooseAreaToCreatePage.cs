/*
 * Lets the player pick a map area for a new building. Enter clears the choice and broadcasts the
 * start of area interaction for creation; area clicks arrive through HomeNotificationCenter while
 * the listeners added in Register are attached, and Exit broadcasts the end of interaction.
 * Confirming sends a create request with the chosen area and the building id from the page data.
 * The "BuildCZF" guide advances at step 3 on an area click and at step 4 on the create response,
 * and its start and finish events lock and unlock the buttons.
 */
using UnityEngine;
using Acme.Client.Svc;
using AcmeFramework;
using Acme.Server.Common.Err;
using Acme.Client.Rich.Def;
using UnityEngine.UI;


internal class HomeChooseAreaToCreatePage : PageBase
{
	[SerializeField]
	private Button _YesBtn;
	[SerializeField]
	private Button _CloseBtn;
	private UIData.HomeChooseAreaToCreateData mData;
	/// <summary>
	/// -1 means no area chosen yet; OnYesBtnClicked shows a toast and sends nothing while it holds
	/// this value.
	/// </summary>
	private int mAreaId = -1;

	public override void Register()
	{
		HomeNotificationCenter.Instance.AddListener(EHomeEventId.AreaClicked, OnAreaClickedEvent);
		HomeNotificationCenter.Instance.AddListener(EHomeEventId.GuideStart, OnGuideStart);
		HomeNotificationCenter.Instance.AddListener(EHomeEventId.GuideFinish, OnGuideFinish);
	}

	public override void UnRegister()
	{
		HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.AreaClicked, OnAreaClickedEvent);
		HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.GuideStart, OnGuideStart);
		HomeNotificationCenter.Instance.RemoveListener(EHomeEventId.GuideFinish, OnGuideFinish);
	}

	public override void Enter(UIData.DataBase data)
	{
		base.Enter(data);
		mAreaId = -1;
		mData = (data as UIData.HomeChooseAreaToCreateData);
		HomeAreaInteractStartEventData boardcast = new HomeAreaInteractStartEventData();
		boardcast.Reason = EHomeAreaChooseReason.Create;
		HomeNotificationCenter.Instance.Dispatch(EHomeEventId.AreaInteractStart, boardcast);
	}

	public override void Exit()
	{
		HomeNotificationCenter.Instance.Dispatch(EHomeEventId.AreaInteractFinish, null);
		base.Exit();
	}

	private void OnAreaClickedEvent(EventBaseData data)
	{
		HomeAreaClickedEvnetData areaData = data as HomeAreaClickedEvnetData;
		// Default clicks are not player choices and leave the selection unchanged.
		if (areaData.IsDefault)
		{
			return;
		}
		mAreaId = areaData.Id;

		var curGuide = HomeGuideSvc.Instance.GetCurGuide();
		if (curGuide != null && curGuide.Name() == "BuildCZF" && curGuide.CurStep == 3)
		{
			HomeGuideSvc.Instance.FinishCurGuide("BuildCZF");
		}
	}

	public void OnYesBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

		if (mAreaId == -1)
		{
			AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.HomeCreateAreaNoChoose);
			return;
		}
		AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
		HomeSvc.Instance.ReqCreateBuilding(mAreaId, mData.BuildingId, (Acme.Protoes.SC_Hometown_CreateBuilding protobuf) =>
		{
			AppEnv.Instance.TopGUI.HideLoading();

			var curGuide = HomeGuideSvc.Instance.GetCurGuide();
			// This guide step finishes on any response, before the error code is checked.
			if (curGuide != null && curGuide.Name() == "BuildCZF" && curGuide.CurStep == 4)
			{
				HomeGuideSvc.Instance.FinishCurGuide("BuildCZF");
			}

			if (ErrInfo.CheckIsSucc(protobuf.ErrCode))
			{
				SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMainMenuPage>(null, HomeUIManager.EPageContent.Bottom);
				Exit();
			}
		});
	}

	public void OnCancelBtnClicked()
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeMainMenuPage>(null, HomeUIManager.EPageContent.Bottom);
		Exit();
	}

	private void OnGuideStart(EventBaseData data)
	{
		var guideData = data as HomeGuideEventData;
		if (guideData.Name == "BuildCZF")
		{
			// Step 3 disables both buttons so only an area can be clicked; step 4 re-enables
			// confirm but keeps close disabled until that step finishes.
			if (guideData.Step == 3)
			{
				_YesBtn.interactable = false;
				_CloseBtn.interactable = false;
			}
			else if (guideData.Step == 4)
			{
				_YesBtn.interactable = true;
			}
		}
	}

	private void OnGuideFinish(EventBaseData data)
	{
		var guideData = data as HomeGuideEventData;
		if (guideData.Name == "BuildCZF" && guideData.Step == 4)
		{
			_YesBtn.interactable = true;
			_CloseBtn.interactable = true;
		}
	}
}
