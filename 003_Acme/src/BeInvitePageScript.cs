/*
 * Shows a popup for a lobby room invitation. EnterPage keeps the inviter id and desk id from the
 * received message, then fills the text with the inviter's name and the room pattern. Yes approves
 * by inviter and desk, and No refuses by inviter. Both close the page before sending the request.
 * Shut-up sets a future lobby invite time limit and then refuses. ExitPage runs the caller's
 * callback.
 */
using System;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;

class BeInvitePageScript : CmtPageBaseScript
{
    public class Param
    {
        public SC_Lobby_RcvInvition Data;
        public Action Cb;
    }

    public Text InviteStr;
    public int ShutUpSecs;
    /// <summary>
    /// The desk id is kept only so that approval can name the invited room.
    /// </summary>
    private ulong    mDeskId;
    private string   mFromPlayerId;
    private Action   mDesCb;

    /// <summary>
    /// arg is expected to be a Param carrying the received invitation. The text is set only if the
    /// player lookup returns a player.
    /// </summary>
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        var param = arg as Param;

        mFromPlayerId = param.Data.FromPlayerId;
        mDeskId = param.Data.DeskId;
        mDesCb = param.Cb;

        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        PlayerSvc.Instance.ReqGetPlayer(mFromPlayerId, (PlayerEntity player) =>
        {
            if (player != null)
            {
                InviteStr.text = string.Format(RichString.X邀请你去他的房间, player.NickName, HelpSvc.Instance.GetPatternStr(param.Data.Pattern));
            }

            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    /// <summary>
    /// The stored callback runs on every exit, whichever button closed the page.
    /// </summary>
    protected override void ExitPage()
    {
        if (mDesCb != null)
        {
            mDesCb();
        }

        base.ExitPage();
    }

    public void OnYesBtnClicked()
    {
        OnBackPage();
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        LobbySvc.Instance.ReqApproveInvition(mFromPlayerId, mDeskId, () =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    /// <summary>
    /// The limit is now plus ShutUpSecs seconds, and the current invite is then refused through the
    /// normal No path.
    /// </summary>
    public void OnShutUpBtnClicked()
    {
        LobbySvc.Instance.BeInviteTimeLimit = TimeSvc.Instance.Now().AddSeconds(ShutUpSecs);
        OnNoBtnClicked();
    }

    public void OnNoBtnClicked()
    {
        OnBackPage();
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        LobbySvc.Instance.ReqRefuseInvition(mFromPlayerId, () =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public override int GetPageId()
    {
        return (int)EPageId.BeInvitePage;
    }
}
