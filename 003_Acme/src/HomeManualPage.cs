/*
 * Shows the home manual: Enter fills the one text with the HomeManualStr client string, and the
 * close button exits; no events are subscribed.
 */
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using AcmeFramework;
using HomeGuide;
using UnityEngine;
using UnityEngine.UI;

class HomeManualPage : PageBase
{
    [SerializeField]
    public Text _Text;

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        // The string is read again on every Enter.
        var manualContent = Singleton<ClientStringCfgCollection>.Instance.GetContentById(ClientStr.HomeManualStr);
        _Text.text = manualContent;
    }

    public void OnCloseBtnClicked()
    {
        Exit();
    }
}
