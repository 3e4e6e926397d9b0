using System.Linq;
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Login-scene page for an account that has no player yet on the chosen server: a nickname and a
/// gender, with the default head. Once the server has created the player, the token is validated
/// again and the new player is entered as SelectServerPageScript enters an existing one.
/// </summary>
internal class CreatePlayerPageScript : PageBaseScript
{
    [SerializeField]
    private InputField mInput_NickName;
    [SerializeField]
    private GenderGroup _GenderGroup;

    public override int GetPageId()
    {
        return (int)PageId.CreatePlayerPage;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent += OnGetAllDataFinished;
    }

    protected override void ExitPage()
    {
        Singleton<PlayerSvc>.Instance.GetAllDataFinishedEvent -= OnGetAllDataFinished;
        base.ExitPage();
    }

    /// <summary>
    /// 创建角色按钮被点击
    /// </summary>
    public void OnCreateBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        AppEnv.Instance.TopGUI.ShowLoading(10f, .5f);
        string nickName = mInput_NickName.text.Trim();
        Singleton<PlayerSvc>.Instance.ReqCreatePlayer(CertainItemTid.DefaultHead, nickName, (int)_GenderGroup.GetCurGender(), protoData =>
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.HideLoading();
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }
            Singleton<UserSvc>.Instance.ReqValidateToken(OnValidateToken);
        });
    }

    /// <summary>
    /// The created player is the account's first one; selecting it makes the server send all its
    /// data, which ends in OnGetAllDataFinished.
    /// </summary>
    private void OnValidateToken(SC_User_ValidateToken protoData)
    {
        if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
        {
            AppEnv.Instance.TopGUI.HideLoading();
            AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            return;
        }
        var playerId = protoData.PlayerInfoList.First().PlayerId;
        Singleton<PlayerSvc>.Instance.ReqSelectPlayer(playerId, _data =>
        {
            if (!ErrInfo.CheckIsSucc(_data.ErrCode))
            {
                AppEnv.Instance.TopGUI.HideLoading();
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(_data.ErrCode);
            }
        });
    }

    private void OnGetAllDataFinished()
    {
        AppEnv.Instance.TopGUI.HideLoading();
        PageContainer.ClearAllPages();
        SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("CmtScene");
    }
}
