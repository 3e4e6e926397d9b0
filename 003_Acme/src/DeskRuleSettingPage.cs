/*
 * Pop-up page for creating a desk. Init must be called right after the page is instantiated. It
 * takes the shared CreateOrJoinDeskOption from TmpSvc, applies SetDefault and copies the password,
 * memo and role-limit values into the UI. The toggle handlers and OnOkBtnClicked write back into
 * that same object. OK reads the pattern and fairness toggles, checks the function gate for the
 * chosen pattern and sends ReqCreateDesk. RespCreateDesk closes the page on success and shows a
 * toast and keeps it open on failure.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Acme.Protoes;
using Acme.Client.Entities;
using Acme.Configs;
using Acme.Client.Rich;

internal class DeskRuleSettingPage : PageBase, IDirectedDestroyAble
{
    /// <summary>
    /// Index i here maps to mPatternList[i], so there can be no more toggles than the three
    /// patterns listed.
    /// </summary>
    public Toggle[] _PatternToggleList;

    [SerializeField]
    InputField PassWordInputField;
    [SerializeField]
    public InputField MessageInputField;

    [SerializeField]
    Toggle RoleLimitToogleYes;
    [SerializeField]
    Toggle RoleLimitToogleNo;

    [SerializeField]
    Toggle[] _IsFairToggleList;

    CreateOrJoinDeskOption mOption;

    Lobby_LobbyPattern[] mPatternList = new Lobby_LobbyPattern[] 
    { Lobby_LobbyPattern.Group, Lobby_LobbyPattern.Freedom, Lobby_LobbyPattern.JiDou};

    public void Init()
    {
        mOption = TmpSvc.Instance.GetValueOrCreate<CreateOrJoinDeskOption>();
        mOption.SetDefault();

        PassWordInputField.text = mOption.Pwd;
        MessageInputField.text = mOption.Memo;
        // Only the Yes toggle is set from the option; the No toggle is left to the toggle group,
        // if there is one.
        RoleLimitToogleYes.isOn = mOption.IsSameCha;
    }

    public void OnRoleLimitToggleValueChanged()
    {
        mOption.IsSameCha = RoleLimitToogleYes.isOn;
    }
    public void OnOkBtnClicked()
    {
        // There is no break, so if several toggles are on the last one wins. If none is on,
        // LobbyPattern keeps its earlier value.
        for (int i = 0; i < _PatternToggleList.Length; i++)
        {
            if (_PatternToggleList[i].isOn)
            {
                mOption.LobbyPattern = mPatternList[i];
            }
        }        
        // The first toggle that is on decides: index 0 sets IsFair to false, any later index sets
        // it true. With none on, IsFair is left unchanged.
        for (int i = 0; i < _IsFairToggleList.Length; i++)
        {
            if (_IsFairToggleList[i].isOn)
            {
                mOption.IsFair = (i != 0);
                break;
            }
        }

        // A failed gate returns before the password and memo are copied and before the loading
        // overlay appears, so the page stays open with nothing sent.
        if (mOption.LobbyPattern == Lobby_LobbyPattern.Freedom
            && !HelpSvc.Instance.IsFunctionOpen((int)EFunctionId.快速PK斗牛, true))
        {
            return;
        }
        if (mOption.LobbyPattern == Lobby_LobbyPattern.Group
            && !HelpSvc.Instance.IsFunctionOpen((int)EFunctionId.普通房间, true))
        {
            return;
        }
        if (mOption.LobbyPattern == Lobby_LobbyPattern.JiDou
            && !HelpSvc.Instance.IsFunctionOpen((int)EFunctionId.快速PK电脑, true))
        {
            return;
        }
        if (mOption.LobbyPattern == Lobby_LobbyPattern.XiuXian
            && !HelpSvc.Instance.IsFunctionOpen((int)EFunctionId.休闲模式, true))
        {
            return;
        }

        mOption.Pwd = PassWordInputField.text;
        mOption.Memo = MessageInputField.text;

        AppEnv.Instance.TopGUI.ShowLoading(10, 0.5f);
        // The reply goes to RespCreateDesk. The empty string literal is passed in the fifth
        // position of the request.
        LobbySvc.Instance.ReqCreateDesk(mOption.LobbyPattern, mOption.MapId, mOption.ChaId,
            mOption.TurnCnt, "", mOption.IsSameCha, mOption.Pwd, mOption.Memo, mOption.IsFair, RespCreateDesk);

    }
    public void OnCloseBtnClicked()
    {
        DirectedDestroy();
    }

    public void DirectedDestroy()
    {
        UnityEngine.Object.Destroy(this.gameObject);
    }

    void RespCreateDesk(SC_Lobby_CreateDesk pb)
    {
        AppEnv.Instance.TopGUI.HideLoading();
        // On error the page stays open, so the player can change settings and press OK again.
        if (!ErrInfo.CheckIsSucc(pb.ErrCode))
        {
            AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(pb.ErrCode);
            return;
        }
        DirectedDestroy();
    }

    public override void Register()
    {
    }


    public override void UnRegister()
    {
    }


}
