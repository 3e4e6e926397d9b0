/*
 * Settings page for the home scene, with close, manual and exit buttons. It listens for no events;
 * the manual button opens HomeManualPage in the bottom layer, and the exit button loads the
 * CmtScene scene.
 */
using UnityEngine;
using AcmeFramework;

class HomeSettingPage : PageBase
{
    #region 协议
    public override void Register()
    {
        
    }

    public override void UnRegister()
    {
        
    }

    #endregion

    public void OnCloseBtnClicked()
    {
        Exit();
    }

    public void OnManualBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        AcmeFramework.SceneBaseScript.GetCurScene<HomeScene>().GetUIManager().Show<HomeManualPage>(null, HomeUIManager.EPageContent.Bottom);
    }

    public void OnExitBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);

        AcmeFramework.SceneBaseScript.GetCurScene<SceneBaseScript>().LoadScene("CmtScene");
    }
}
