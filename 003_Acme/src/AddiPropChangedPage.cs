/*
 * Shows a page listing changes to additional properties. The argument is read as a dictionary that
 * maps each property kind to its old and current values, and each entry becomes one line of text.
 */
using Acme.Client.Rich;
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

class AddiPropChangedPage : CmtPageBaseScript
{
    [SerializeField]
    private Text ContentText;

    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        var protoDic = arg as Dictionary<EAddiProe, ChaSvc.AddiChangedEverntParam>;
        StringBuilder stringBuilder = new StringBuilder();
        // Each entry is formatted by HelpSvc.GetAddiPropStr and followed by a newline, so the text
        // ends with a trailing newline.
        foreach (var item in protoDic)
        {
            var val1 = item.Value.OldVal;
            var val2 = item.Value.CurVal;
            stringBuilder.Append(HelpSvc.Instance.GetAddiPropStr(item.Key, val1, val2));
            stringBuilder.Append("\n");
        }
        ContentText.text = stringBuilder.ToString();
    }

    public override int GetPageId()
    {
        return (int)EPageId.AddiPropChangedPage;
    }
}
