/*
 * Shows the "GO" page for DurationTime (2 seconds), then calls the callback from
 * UIData.PreFightGoData and closes.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Client.Svc;
using Acme.Server.Common;
using System.Collections.Generic;
using Acme.Client;

/// <summary>
/// 准备战斗页面- "GO"页面
/// </summary>
class PreFightGoPage : PageBase
{
    private readonly float DurationTime = 2.0f;

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        StartCoroutine(DelayExit());
    }

    System.Collections.IEnumerator DelayExit()
    {
        yield return new WaitForSeconds(DurationTime);
        InvokeCallback();
        Exit();
    }

    void InvokeCallback()
    {
        var tData = Data as UIData.PreFightGoData;
        if (tData != null && tData.Cb != null)
        {
            // Clearing Cb after the call stops the same data from firing it a second time.
            tData.Cb();
            tData.Cb = null;
        }
    }
}
