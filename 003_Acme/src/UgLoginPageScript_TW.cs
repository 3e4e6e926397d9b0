/*
 * Variant login page with its own page id and a button that opens the service agreement page in a
 * browser.
 */
using Acme.Client.Svc;
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;


public class UgLoginPageScript_TW : UgLoginPageScript
{
    public override int GetPageId()
    {
        return (int)PageId.UgLoginPage_TW;
    }

    public void OnOpenAgreementBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        U8SDKInterface.Instance.OpenUrl("https://www.gameportal.example/?mode=services_rule");
    }

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
         // This runs after the base EnterPage, so the account area stays hidden even in
         // password-only mode, after any automatic login has already started.
         mArea_SelfLogin.gameObject.SetActive(false);
    }
}
