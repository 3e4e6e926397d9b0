/*
 * Friend row: SetData stores the player and its id, then Refresh fills in the head, name and
 * signature and calls RefreshStatus. RefreshStatus greys the head and picks the status text, and
 * it can be called again alone when only the status changes. Button handlers use the stored
 * PlayerEntity to open the mail page, enter the friend's desk to watch, or remove the friend after
 * a confirmation box. Subclasses override SetData and Refresh to add fields.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Acme.Client.FightModel;
using Acme.Protoes;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Entities;

internal class FriendItemScript : PlayerItemScript
{


    #region Init

    #endregion


    #region 属性声明
    public PlayerEntity PlayerEntity { get; private set; }
    public Text _StatusText;
    public Button _WatchBtn;
    public Text _SigDesc;





    #endregion

    #region 逻辑方法




    public virtual void SetData(PlayerEntity PlayerEntity)
    {
        this.PlayerEntity = PlayerEntity;
        // mPlayerId is inherited state and is set before Refresh runs.
        this.mPlayerId = PlayerEntity.PlayerId;
        Refresh();
    }

    #region UI event

    public void OnWriteMailBtnClicked()
    {
        RectTransform _TargetRootRT = CmtSceneScript.Instance.TopPageRoot;
        CmtSceneScript.Instance.PageContainer.ShowPage((int)EPageId.WriteMailPage, PlayerEntity.PlayerId, _TargetRootRT);
    }

    public void OnWatchBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        // The loading overlay stays up until the watch reply arrives; the callback hides it first
        // and shows a server-error toast when the reply is not a success.
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        Singleton<LobbySvc>.Instance.ReqEnterDesk4Watch(PlayerEntity.DeskId, protoData =>
         {
             AppEnv.Instance.TopGUI.HideLoading();
             //观战一定会有结果
             if (!protoData.ErrCode.CheckIsSucc())
             {
                 AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
             }
         });
    }
    public void OnDeleteBtnClicked()
    {

        // The removal request is sent only after the user confirms in the box.
        AppEnv.Instance.TopGUI.TwoTimesConfirmationBox(2, () => { Singleton<FriendSvc>.Instance.ReqRemoveFriendByDoubleSide(PlayerEntity.PlayerId); });
       
    }





    #endregion

    #region 功能方法
    protected virtual void Refresh()
    {
        this.mHead.SetHead(PlayerEntity);
        _NameText.text = PlayerEntity.NickName;
        _SigDesc.text = PlayerEntity.SigDesc;
        RefreshStatus();
    }
    public void RefreshStatus()
    {
        // Offline friends get a grey head; the status text comes from client string config entries
        // chosen by status.
        this.mHead.SetGray(PlayerEntity.PlayerStatus == PlayerStatus.Offline);
        string status = "";
        switch (PlayerEntity.PlayerStatus)
        {
            case PlayerStatus.Offline:
                // Offline text formats the time since LastValidateTime, read as DateTime ticks,
                // with 99 days passed as the maximum span.
                status = string.Format(Singleton<ClientStringCfgCollection>.Instance.GetContentById(72), Singleton<HelpSvc>.Instance.GetFormatTimeSpanWithMaxTimeSpan(new System.DateTime(PlayerEntity.LastValidateTime), System.TimeSpan.FromDays(99)));
                break;
            case PlayerStatus.OutLobby:
                status = Singleton<ClientStringCfgCollection>.Instance.GetContentById(73);
                break;
            case PlayerStatus.Seated:
                status = Singleton<ClientStringCfgCollection>.Instance.GetContentById(74);
                break;
            case PlayerStatus.Handup:
                status = Singleton<ClientStringCfgCollection>.Instance.GetContentById(75);
                break;
            case PlayerStatus.Fighting:
                status = Singleton<ClientStringCfgCollection>.Instance.GetContentById(76);
                break;
        }
        _StatusText.text = status;
        // Watching is offered only while the friend is Fighting.
        _WatchBtn.gameObject.SetActive(PlayerEntity.PlayerStatus == PlayerStatus.Fighting);//观战按钮
    }

    #endregion
    #endregion
}
