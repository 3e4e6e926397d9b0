/*
 * A list row that shows one player's head icon and nickname, and offers two actions: open that
 * player's detail page, or send them a friend request. Awake clears the head slot and adds a fresh
 * head component, so SetData must run after Awake. SetData stores the player id that both actions
 * send, and it makes a tap on the head open the detail page.
 */
using Acme.Client.Entities;
using Acme.Client.Rich;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;

public class PlayerItemScript : RectTransformBaseScript
{
	public RectTransform _HeadContent;
	public Text _NameText;
    public Button _AddFriendBtn;

	protected string mPlayerId;
    protected HeadCompScript mHead;

	protected override void Awake()
	{
		base.Awake();
		_HeadContent.DestroyChildren();
		mHead = Singleton<HelpSvc>.Instance.AddHead(_HeadContent);
	}
	public virtual void SetData(Global_SimplePlayerData player)
	{
		mPlayerId = player.PlayerId;
		// SetCb is chained on the value returned by SetHead. The tap callback ignores its argument
		// and opens the detail page for the stored id.
		mHead.SetHead(player.HeadId).SetCb((x) => { OnDetailBtnClicked(); });
        _NameText.text = player.NickName;
	}

	public void OnDetailBtnClicked()
	{
		//玩家信息弹出框
		RectTransform root = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage(
            (int)EPageId.PlayerDetailPage,
            mPlayerId,
            root);
	}

    //-----搜索 1-申请成为好友
    public void OnAddFriendBtnClicked()
    {
        // The loading overlay stays up until the reply comes back, and the reply callback hides it
        // first.
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        FriendSvc.Instance.ReqApplyFriend(mPlayerId, (protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (null != _AddFriendBtn)
            {
                // The button is turned off on every reply, whether it succeeded or failed.
                _AddFriendBtn.interactable = false;
            }
            // When the other player's server is off, the user still sees the same "sent" toast as
            // on success.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode) || protoData.ErrCode == (int)ErrInfo.Code.Err_TheirServerOff)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(ClientStringCfgCollection.Instance.GetContentById(ClientStr.Send_Succes));
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });
    }
}
