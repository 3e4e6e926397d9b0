/*
 * Plays the "Lucky" sound, waits 2.5 seconds, then calls the callback from UIData.MonopolyData and
 * closes the page.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Acme.Client;

class MonopolyPage : PageBase
{
    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        AudioManager.Instance.PlaySound("Lucky",transform);
        StartCoroutine(InvokeCallback());
    }

    public override void Register()
    {

    }

    public override void UnRegister()
    {

    }

    IEnumerator InvokeCallback()
    {
        yield return new WaitForSeconds(2.5f);
        var tData = Data as UIData.MonopolyData;
        var Cb = tData.Cb;
        // The callback runs before Exit, so its work starts before the page closes.
        Cb?.Invoke();
        Cb = null;
        Exit();
    }
}
