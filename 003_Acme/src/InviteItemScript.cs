/*
 * List row showing a player's head, name and level next to an invite button. Depending on the
 * invite type given in SetData, a click sends either an invite to the current desk or a group
 * invite. The button is disabled once the request callback runs.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Client.Rich.Def;
using Acme.Server.Common;
using Acme.Protoes;

class InviteItemScript : MonoBehaviour
{
	#region Field
	public RectTransform _HeadContent;
	public Text _NameText;
	public Text _LvText;
	public Button _InviteBtn;
	string mPlayerId;
	EInviteType mInviteType;

	#endregion
	public void SetData(string playerId, string nickName, int headId,int lv, EInviteType eInviteType)
	{
		mPlayerId = playerId;
		_HeadContent.DestroyChildren();
		Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetHead(headId);
		_NameText.text =  nickName;
		_LvText.text = "Lv." + lv.ToString();
		mInviteType = eInviteType;
	}

	//邀请对方
	public void OnInviteBtnClicked()
	{
		if (mInviteType == EInviteType.Desk)
		{
			ulong deskId = Singleton<LobbySvc>.Instance.CurDeskModel.DeskBaseModel.DeskId;
			Singleton<LobbySvc>.Instance.ReqInviteToDesk(mPlayerId, deskId, () =>
				{
					_InviteBtn.interactable = false;
				});
		}
		else
		{
			Singleton<PGroupSvc>.Instance.ReqInviteFriendToPGroup(mPlayerId, (protodata) =>
				{
					_InviteBtn.interactable = false;
				});
		}
	}
}
