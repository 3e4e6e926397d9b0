/*
 * Instantiates the prefab found at the data's Resources path under this page and, if WaitTime is
 * positive, exits after that many seconds. Exit invokes the data's callback, if any, before the
 * base exit, so it runs whether the timer or something else closes the page.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Svc;

internal class ShowPrefabPage : PageBase
{
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        UIData.ShowPrefabData tData = data as UIData.ShowPrefabData;

        transform.AddChildFromPrefab(Resources.Load<GameObject>(tData.Path));

        // With a WaitTime of zero or less the page stays open until Exit is called elsewhere.
        if (tData.WaitTime > 0)
        {
            StartCoroutine(InvokeCallback(tData.WaitTime));
        }
    }

    public override void Exit()
    {
        var Cb = (Data as UIData.ShowPrefabData).Cb;
        if (Cb != null)
        {
            Cb();
        }

        base.Exit();
    }

    IEnumerator InvokeCallback(int time)
    {
        yield return new WaitForSeconds(time);

        Exit();
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }
}
