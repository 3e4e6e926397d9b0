/*
 * Shows a popup for a group invitation from a friend. EnterPage reads the Param, then fetches the
 * inviting player to fill the invite text while a loading overlay shows. Yes and No close the page
 * first, then send an approve or refuse request and hide the loading overlay on reply. Shut-up
 * sets a future time limit on group invites and then refuses. ExitPage runs the caller's callback.
 */
using System;
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;

class BeInviteGroupPageScript : CmtPageBaseScript
{
    public class Param
    {
        public string FromFriendId;
        public Action Cb;
    }

    public Text InviteStr;
    /// <summary>
    /// Number of seconds added to now when the player mutes group invites.
    /// </summary>
    public int ShutUpSecs;
    private string mFromPlayerId;
    private Action mDesCb;

    /// <summary>
    /// arg is expected to be a Param holding the inviting friend's id and an optional callback. The
    /// text is set only if the player lookup returns a player.
    /// </summary>
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        var param = arg as Param;

        mFromPlayerId = param.FromFriendId;
        mDesCb = param.Cb;

        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        PlayerSvc.Instance.ReqGetPlayer(mFromPlayerId, (PlayerEntity player) =>
        {
            if (player != null)
            {
                InviteStr.text = string.Format(RichString.邀请你组队, player.NickName);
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
        PGroupSvc.Instance.ReqApproveInvition(mFromPlayerId, (SC_PGroup_ApproveInvition protobuff) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    /// <summary>
    /// For example, with ShutUpSecs set to 300, the limit becomes now plus five minutes. The
    /// current invite is then refused through the normal No path.
    /// </summary>
    public void OnShutUpBtnClicked()
    {
        PGroupSvc.Instance.BeInviteTimeLimit = TimeSvc.Instance.Now().AddSeconds(ShutUpSecs);
        OnNoBtnClicked();
    }

    public void OnNoBtnClicked()
    {
        OnBackPage();
        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        PGroupSvc.Instance.ReqRefuseInvition(mFromPlayerId, (SC_PGroup_RefuseInvition protobuff) =>
        {
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public override int GetPageId()
    {
        return (int)EPageId.BeInviteGroupPage;
    }
}
