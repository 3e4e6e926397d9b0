/*
 * Registration page. The button sends the trimmed id and password to AccountSvc.ReqRegister as a
 * coroutine, and the result arrives through SelfRegisterFinishedEvent, which is subscribed only
 * while the page is shown.
 */
using Acme.Server.Common;
using Acme.Client.Entities;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Server.Common.Err;
using Newtonsoft.Json.Linq;

public class UgRegisterPageScript : PageBaseScript
{
    [SerializeField]
    private InputField mInput_LoginId;
    [SerializeField]
    private InputField mInput_Password;

    public override int GetPageId()
    {
        return (int)PageId.UgRegisterPage;
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent,arg);

        Singleton<AccountSvc>.Instance.SelfRegisterFinishedEvent += OnSelfRegisterFinished;
    }

    protected override void ExitPage()
    {
        Singleton<AccountSvc>.Instance.SelfRegisterFinishedEvent -= OnSelfRegisterFinished;
        base.ExitPage();
    }

    public void OnRegisterBtnClicked()
    {
        string loginId = mInput_LoginId.text.Trim();
        string loginPwd = mInput_Password.text.Trim();
        StartCoroutine(Singleton<AccountSvc>.Instance.ReqRegister(loginId,loginPwd));
    }

    private void OnSelfRegisterFinished(bool isSuc, JObject obj)
    {
        AppEnv.Instance.TopGUI.HideLoading();
        // A failure only shows a toast and leaves the page open for another try.
        if (!isSuc)
        {
            AppEnv.Instance.ShowToast(RichString.注册失败);
            return;
        }

        AppEnv.Instance.ShowToast(RichString.注册成功);

        // On success the new credentials are stored in LocalSvc, where the login page reads them
        // to fill its fields; the page then goes back.
        var loginId = obj.Value<string>("loginId");
        var loginPwd = obj.Value<string>("loginPwd");
        var selfLogin = new SelfLoginEntity()
        {
            LoginId = loginId,
            LoginPwd = loginPwd
        };
        Singleton<LocalSvc>.Instance.SetSelfLogin(selfLogin);

        OnBackPage();
    }
}
