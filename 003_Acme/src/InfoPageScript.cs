/*
 * Own-profile page that fetches the current player from the server and shows it through the
 * embedded PlayerInfoPageScript. While the page is entered it listens to the head, nickname and
 * title change events from PlayerSvc, and each event triggers a fresh fetch. ExitPage removes the
 * same three handlers. The button handlers open editing popups on the top page root and send the
 * edit request from the popup's callback, refreshing the view once the server answers.
 */
using UnityEngine;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Err;

class InfoPageScript : CmtPageBaseScript
{
	public PlayerInfoPageScript _PlayerInfoPage;
	public EditPageScript _EditSigDsc;

	[SerializeField]
	UnityEngine.UI.Button _VipBtn;
	[SerializeField]
	RectTransform _VipLv;

	[SerializeField]
	HeadSelectPageScript _HeadSelectPageScript;

	[SerializeField]
	ChengHaoPage _ChengHaoPage;

	protected override void EnterPage(Transform parent, object arg)
	{
		base.EnterPage(parent, arg);
		RefreshInfo();
		bool IsFirstPay = Singleton<ActivitySvc>.Instance.IsFirstPayed;
		// The VIP button and the VIP level are shown only after the first payment has been made.
		_VipBtn.gameObject.SetActive(IsFirstPay);
		_VipLv.gameObject.SetActive(IsFirstPay);
		// These subscriptions must be matched by the removals in ExitPage, or the singleton keeps
		// a reference to this page.
		Singleton<PlayerSvc>.Instance.MyHeadIdChanged += Instance_MyHeadIdChanged;
		Singleton<PlayerSvc>.Instance.MyNickNameChanged += Instance_MyNickNameChanged;
		Singleton<PlayerSvc>.Instance.MyChengHaoChanged += Instance_MyChengHaoChanged;
	}

	protected override void ExitPage()
	{
		Singleton<PlayerSvc>.Instance.MyHeadIdChanged -= Instance_MyHeadIdChanged;
		Singleton<PlayerSvc>.Instance.MyNickNameChanged -= Instance_MyNickNameChanged;
		Singleton<PlayerSvc>.Instance.MyChengHaoChanged -= Instance_MyChengHaoChanged;
		base.ExitPage();
	}

	public override int GetPageId()
	{
		return (int)EPageId.InfoPage;
	}

	public void OnEditSigDscBtnClicked()
	{
		System.Action<string> cb = (newStr) =>
		{
			AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
			Singleton<PlayerSvc>.Instance.ReqModiSigDesc(newStr, () =>
			{
				RefreshInfo();
				AppEnv.Instance.TopGUI.HideLoading();
			});
		};
		var pb = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<EditPageScript>(_EditSigDsc.gameObject);
		pb.SetData(cb, Singleton<PlayerSvc>.Instance.Player.SigDesc, 0);
	}

	void RefreshInfo()
	{
		// Each refresh shows a loading overlay that is hidden when the reply comes. A null player
		// leaves the previous display unchanged.
		AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
		Singleton<PlayerSvc>.Instance.ReqGetPlayer(Singleton<PlayerSvc>.Instance.Player.PlayerId, (player) =>
		{
			AppEnv.Instance.TopGUI.HideLoading();
			if (player != null)
			{
				_PlayerInfoPage.SetData(player);
			}
		});
	}

	#region Call Back
	void Instance_MyChengHaoChanged()
	{
		RefreshInfo();
	}

	void Instance_MyNickNameChanged()
	{
		RefreshInfo();
	}

	void Instance_MyHeadIdChanged()
	{
		RefreshInfo();
	}
	#endregion

	#region Button Click
	public void OnChangeHeadBtnClicked()
	{
		CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<HeadSelectPageScript>(_HeadSelectPageScript.gameObject);
	}

	public void OnChangeNickNameBtnClicked()
	{
		var cardCnt = Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(CertainItemEid.ChangeNickNameCard);
		// Without a rename card no dialog opens, and the toast is the only feedback.
		if (cardCnt <= 0)
		{
			AppEnv.Instance.ShowToast(RichString.没有改名卡);
			return;
		}
		// The rename dialog prefab is loaded from Resources by path rather than taken from a
		// serialized field.
		var prefab = Resources.Load<GameObject>("Prefabs/CmtScene/InfoPage/EditNickNamePage");
		var editNickNamePage = CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<EditNickNamePageScript>(prefab);

		System.Action<string, Gender> cb = (newStr, newGender) =>
		{
			AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
			Singleton<PlayerSvc>.Instance.ReqChangeNickName(newStr, (int)newGender, () =>
			{
				RefreshInfo();
				AppEnv.Instance.TopGUI.HideLoading();
			});
		};

		editNickNamePage.SetData(cb, Singleton<PlayerSvc>.Instance.Player.Gender, Singleton<PlayerSvc>.Instance.Player.NickName);
	}

	public void OnChangeChengHaoBtnClicked()
	{
		CmtSceneScript.Instance.TopPageRoot.AddChildFromPrefab<ChengHaoPage>(_ChengHaoPage.gameObject);
	}

	public void OnVipBtnClicked()
	{
		ShowPage((int)EPageId.VipBoardsPage, null, true);
	}
	#endregion
}
