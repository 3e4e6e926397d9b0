/*
 * A player row built from a PlayerEntity, showing name, signature, status text and friend actions.
 * SetData stores the entity and the inherited mPlayerId, then Refresh fills the row. RefreshStatus
 * can be called alone to update only the status parts. The watch and mail buttons open spectating
 * or the mail page for that player.
 */
using System;
using Acme.Client.Svc;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;
using Acme.Server.Common;
using Acme.Configs.Rich.Mgr;

/// <summary>
/// 建立在PlayerItemScript上
/// </summary>
class PlayerItem2Script : PlayerItemScript
{
    public Text _StatusText;
    public Text _SigDesc;
    public Button _WatchBtn;
    //写信息
    public Button _WriteMailBtn;
    public Button _DetailBtn;

    public PlayerEntity PlayerEntity { get; private set; }

    public void SetData(PlayerEntity player)
    {
        PlayerEntity = player;
        // mPlayerId is the inherited field, and it must be set before Refresh runs.
        mPlayerId = PlayerEntity.PlayerId;
        Refresh();
    }

    //写信息
    public void OnWriteMailBtnClicked()
    {
        RectTransform topPageRoot = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.WriteMailPage, PlayerEntity.PlayerId, topPageRoot);
    }

    public void OnWatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        AppEnv.Instance.TopGUI.ShowLoading();

        // The loading indicator is closed on every reply. A failing ErrCode is also shown as a
        // server error toast.
        LobbySvc.Instance.ReqEnterDesk4Watch(PlayerEntity.DeskId, (protoData) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
            if (!Acme.Server.Common.Err.ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        });
    }

    protected virtual void Refresh()
    {
        mHead.SetHead(PlayerEntity);

        _NameText.text = PlayerEntity.NickName;
        _SigDesc.text = PlayerEntity.SigDesc;
        RefreshStatus();

        bool isFriend = FriendSvc.Instance.GetFriend(PlayerEntity.PlayerId) != null;
        bool isMe = PlayerSvc.Instance.IsMe(PlayerEntity.PlayerId);
        // Add-friend is hidden for existing friends and for the local player. Mail is offered only
        // to friends.
        _AddFriendBtn.gameObject.SetActive(!isFriend && !isMe);
        _WriteMailBtn.gameObject.SetActive(isFriend);
    }

    public void RefreshStatus()
    {
        // Only offline players (Offline) are drawn gray.
        mHead.SetGray(PlayerEntity.PlayerStatus == PlayerStatus.Offline);

        string statusDesc = string.Empty;
        switch (PlayerEntity.PlayerStatus)
        {
            case PlayerStatus.Offline:
                // LastValidateTime is read as DateTime ticks. The elapsed time is formatted with a
                // 99-day cap and inserted into client string 72.
                statusDesc = string.Format(ClientStringCfgCollection.Instance.GetContentById(72), HelpSvc.Instance.GetFormatTimeSpanWithMaxTimeSpan(new DateTime(PlayerEntity.LastValidateTime), TimeSpan.FromDays(99)));
                break;
            case PlayerStatus.OutLobby:
                statusDesc = ClientStringCfgCollection.Instance.GetContentById(73);
                break;
            case PlayerStatus.Seated:
                statusDesc = ClientStringCfgCollection.Instance.GetContentById(74);
                break;
            case PlayerStatus.Handup:
                statusDesc = ClientStringCfgCollection.Instance.GetContentById(75);
                break;
            case PlayerStatus.Fighting:
                statusDesc = ClientStringCfgCollection.Instance.GetContentById(76);
                break;
        }
        _StatusText.text = statusDesc;
        // Spectating is offered only while the player is Fighting.
        _WatchBtn.gameObject.SetActive(PlayerEntity.PlayerStatus == PlayerStatus.Fighting);
    }
}
