/*
 * A compose page for a reply. EnterPage takes the recipient id from the page argument, which the
 * mail row passes as the sender id. Send mails the content with an empty title, shows a success
 * toast or the server error, then hides the loading overlay and returns to the previous page.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using UnityEngine;
using UnityEngine.UI;

class WriteMailPageScript : CmtPageBaseScript
{
    #region public
    public InputField TitleInputField;
    public InputField ContentInputField;

    #endregion

    string mPlayerId;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        // The argument must be a string or null; any other type makes the cast throw.
        mPlayerId = (string)arg;
    }

    public void OnWriteMaillBtnClicked()
    {
        AppEnv.Instance.TopGUI.ShowLoading();
        // The callback receives an error code; ErrInfo.CheckIsSucc decides between the success
        // toast and the server error.
        Singleton<MailSvc>.Instance.ReqSendMail(mPlayerId, string.Empty, ContentInputField.text, (erroCode) =>
        {
            if (Acme.Server.Common.Err.ErrInfo.CheckIsSucc(erroCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowToast(Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.Send_Succes));
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(erroCode);
            }
            AppEnv.Instance.TopGUI.HideLoading();
            // The page closes after both success and failure.
            OnBackPage();
        });
    }

    public override int GetPageId()
    {
        return (int)EPageId.WriteMailPage;
    }
}
