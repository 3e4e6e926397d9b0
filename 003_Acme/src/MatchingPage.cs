/*
 * Shows a waiting screen while the player is matchmaking. EnterPage picks the lobby pattern from
 * the argument, gets its wait time and starts a counter that repeats once per second. The cancel
 * button asks LobbySvc to leave the lobby; the exit event then either goes back to a target page
 * or shows the server error. ExitPage unsubscribes and hides any loading overlay left by a pending
 * cancel.
 */
using Acme.Server.Common.Err;
using Acme.Client.Svc;
using Acme.Protoes;
using System;
using UnityEngine;
using UnityEngine.UI;

class MatchingPage : CmtPageBaseScript
{
    [SerializeField]
    private Text _CountDownText;
    [SerializeField]
    private Transform _CountDownTextSecound;

    private int mCurWaitTime;
    private Lobby_LobbyPattern mPattern;
    private int mWaitTime;

	public override int GetPageId ()
	{
		return 37;
	}

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);        
        LobbySvc.Instance.ExitMatchingLobbyEvent += OnLobbySvc_ExitMatchingLobby;
        // A null argument means Freedom; any other argument is converted to int and cast to the
        // pattern.
        mPattern = arg == null ? Lobby_LobbyPattern.Freedom : (Lobby_LobbyPattern)Convert.ToInt32(arg);
        var waitTime = LobbySvc.Instance.GetMatchingWaitTime(mPattern);
        SetDuration(waitTime);
    }

    protected override void ExitPage()
    {
        LobbySvc.Instance.ExitMatchingLobbyEvent -= OnLobbySvc_ExitMatchingLobby;
        AppEnv.Instance.TopGUI.HideLoading();
        base.ExitPage();
    }

    public void SetDuration(int duration)
    {
        mCurWaitTime = duration;
        mWaitTime = duration;
        // SecondUpdate is invoked by name right away and then every second.
        InvokeRepeating("SecondUpdate", 0f, 1f);
    }

    private void SecondUpdate()
    {
        // At zero the counter goes back to the full wait, so it loops instead of stopping: with 3
        // it shows 3, 2, 1 and then 3 again.
        if (mCurWaitTime <= 0)
        {
            mCurWaitTime = mWaitTime;
        }
        _CountDownText.text = mCurWaitTime.ToString();
        float v2 = CalculationSecoundTextWidth(mCurWaitTime);
        // Shifts the seconds label right by 40 for each digit of the shown number.
        _CountDownTextSecound.localPosition = new Vector2(v2, 0);
        mCurWaitTime--;
    }

    public void OnCancelBtnClicked()
    {
        // The overlay is hidden by the exit handler or by ExitPage.
        AppEnv.Instance.TopGUI.ShowLoading(10f, 0.5f);
        LobbySvc.Instance.ReqExitMatchingLobby();
    }

    private void OnLobbySvc_ExitMatchingLobby(SC_Lobby_ExitJJLobby protoData)
    {
        AppEnv.Instance.TopGUI.HideLoading();
        if (ErrInfo.CheckIsSucc(protoData.ErrCode))
        {
            // The Group pattern goes back to the group page with a cancel toast; every other
            // pattern goes back to the single-or-team page.
            if (mPattern == Lobby_LobbyPattern.Group)
            {
                CmtSceneScript.Instance.BackPageUntil(EPageId.GroupMatchOrCreatePage);
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(RichString.匹配已取消);
            }
            else
            {
                CmtSceneScript.Instance.BackPageUntil(EPageId.SingleOrTeamPage);
            }
        }
        else
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
        }
    }

    public float CalculationSecoundTextWidth(int secound)
    {
        // 15 has 2 digits, giving 80.
        int digits_num = secound.ToString().Length;
        return digits_num * 40f;
    }
}
