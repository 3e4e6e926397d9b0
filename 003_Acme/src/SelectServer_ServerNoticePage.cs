/*
 * Shows a server notice passed in as the page argument, and goes back to the previous page when
 * the close button is pressed.
 */
using AcmeFramework;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Svc;
using Acme.Server.Common;

internal class SelectServer_ServerNoticePage : PageBaseScript
{
    [SerializeField]
    private Text _Text;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent,arg);
        // A non-string argument becomes null through the as cast.
        var noticeInfo = arg as string;
        _Text.text = noticeInfo;
    }
    protected override void ExitPage()
    {
        base.ExitPage();
    }

    public override int GetPageId()
    {
        return (int)PageId.SelectServer_ServerNoticePage;
    }
    public void OnCloseBtnClicked()
    {
        OnBackPage();
    }

}
