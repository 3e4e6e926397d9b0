/*
 * Shows one friend request. SetData draws the applicant's head and nickname, and clicking the head
 * opens the player detail page for that id. The approve and refuse buttons each show the loading
 * overlay, send their request, and hide the overlay in the request's callback.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class MsgItemScript : MonoBehaviour
{
    public RectTransform _HeadContent;
    public Text _TitleText;

    PlayerEntity mPlayer;

    public void SetData(PlayerEntity player)
    {
        mPlayer = player;
        // Old head objects are cleared first, so calling SetData again does not stack heads.
        _HeadContent.DestroyChildren();
        Singleton<HelpSvc>.Instance.AddHead(_HeadContent).SetHead(player).SetCb(x =>
        {
            RectTransform parent = CmtSceneScript.Instance.TopPageRoot;
            CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.PlayerDetailPage, player.PlayerId, parent);
        });

        _TitleText.text = mPlayer.NickName;
    }

    public void OnApproveApplyBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<FriendSvc>.Instance.ReqApproveApply(mPlayer.PlayerId, () =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public void OnRefuseApplyBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        Singleton<FriendSvc>.Instance.ReqRefuseApply(mPlayer.PlayerId, () =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    void Refresh()
    {
    }
}
