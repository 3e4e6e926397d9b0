/*
 * Profile page for another player, whose id arrives as the page argument. On entry it first checks
 * that the player is on the same server and leaves with a toast if not. It then fetches the
 * player, shows the data and chooses the add-friend and already-friend markers from the friend
 * state. A report event for the same id disables the report button; that handler is attached on
 * entry and removed on exit.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Client.Entities;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using Acme.Server.Common.Err;

class PlayerDetailPageScript : CmtPageBaseScript
{
	#region Fields
	public PlayerInfoPageScript _PlayerInfoPage;
	public Button _AddFriendBtn;
	public GameObject _AlreadyFriend;

	public Button _ReportBtn;

	string mPlayerId;
	#endregion

	protected override void EnterPage(Transform parent, object arg)
	{
		base.EnterPage(parent, arg);
		mPlayerId = (string)arg;
		// The handler is subscribed before the server check, so it is attached even on the
		// early-exit path.
		Singleton<PlayerSvc>.Instance.PlayerIsReported += Instance_PlayerIsReported;
		//先检查一下是否在同一个服务器
		bool isSame = Singleton<HelpSvc>.Instance.IsSameServer(mPlayerId, Singleton<PlayerSvc>.Instance.Player.PlayerId);
		if (isSame == false)
		{
			AppEnv.Instance.ShowToast(RichString.与您不在同一服务器);
			OnBackPage();
			return;
		}

		AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
		Singleton<PlayerSvc>.Instance.ReqGetPlayer(mPlayerId, (player) =>
		{
			AppEnv.Instance.TopGUI.HideLoading();
			if (player != null)
			{
				_PlayerInfoPage.SetData(player);
				bool isMe = Singleton<PlayerSvc>.Instance.IsMe(mPlayerId);
				bool isFriend = Singleton<FriendSvc>.Instance.IsFriend(mPlayerId);
				// Add-friend is offered only when the player is neither the viewer nor already a
				// friend.
				_AddFriendBtn.gameObject.SetActive(!isMe && !isFriend);
				_AlreadyFriend.SetActive(isFriend);
			}
			else
			{
				OnBackPage();
			}
		});
	}

	protected override void ExitPage()
	{
		Singleton<PlayerSvc>.Instance.PlayerIsReported -= Instance_PlayerIsReported;
		base.ExitPage();
	}

	#region Call Back

	void Instance_PlayerIsReported(Acme.Client.Entities.PlayerEntity player)
	{
		if (mPlayerId == player.PlayerId)
		{
			//已经被举报过了，就禁止按钮
			_ReportBtn.interactable = false;
			_ReportBtn.GetComponentInChildren<Text>().text = RichString.已举报;
		}
	}
	#endregion

	#region Button Click
	public void OnAddFriendBtnClicked()
	{
		AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
		Singleton<FriendSvc>.Instance.ReqApplyFriend(mPlayerId, (protoData) =>
		{
			_AddFriendBtn.interactable = false;
			AppEnv.Instance.TopGUI.HideLoading();
			// An error saying the other server is offline still counts as sent and shows the
			// success toast. Any other failure shows the server error instead.
			if (!ErrInfo.CheckIsSucc(protoData.ErrCode) && protoData.ErrCode != (int)ErrInfo.Code.Err_TheirServerOff)
			{
				AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
				return;
			}
			AppEnv.Instance.TopGUI.ToastMgr.ShowToast(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.Send_Succes));
		});
	}

	public void OnReportBtnClicked()
	{
		// Reporting needs the loaded player, which stays null until the fetch succeeds.
		if (_PlayerInfoPage.Player == null)
		{
			return;
		}
		CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.ReportPlayerPage, _PlayerInfoPage.Player, CmtSceneScript.Instance.TopPageRoot);
	}
	#endregion

	public override int GetPageId()
	{
		return (int)EPageId.PlayerDetailPage;
	}
}
