/*
 * Shows a guide line from the client string table, chosen by ClientStrCfgId in the page data. It
 * plays the line's sound when one is set and closes itself after the data's Duration in seconds.
 */
using UnityEngine;
using System.Collections;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using UnityEngine.UI;
using Acme.Client.Svc;

internal class TriggerGuidePage : PageBase
{
    [SerializeField]
    Text _SayText;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        UIData.TriggerGuideData tData = Data as UIData.TriggerGuideData;

        ClientString cfgRow = ClientStringCfgCollection.Instance.GetCfgRow(tData.ClientStrCfgId);

        _SayText.text = cfgRow.GetContent();

        if (!string.IsNullOrEmpty(cfgRow.Sound))
        {
            AudioManager.Instance.PlaySound(cfgRow.Sound,transform);
        }

        StartCoroutine(DelayExit());

    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }

    IEnumerator DelayExit()
    {
        var tData = Data as UIData.TriggerGuideData;
        // The wait starts from Enter, since the coroutine is started there.
        yield return new WaitForSeconds(tData.Duration);
        Exit();
    }
}
