/*
 * Plays the send-out sound on entry and closes itself after 2 seconds; it is opened after a
 * successful dispatch request.
 */
using Acme.Server.Common;
using System.Collections;
using UIData;
using UnityEngine;

class HomeLittleGuideChuZhenPage : PageBase
{
    public override void Enter(DataBase data)
    {
        base.Enter(data);

        AudioManager.Instance.PlaySound("Sendarmy", null);

        StartCoroutine(DelayExit());
    }
    private IEnumerator DelayExit()
    {
        yield return new WaitForSeconds(2.0f);
        Exit();
    }


    public override void Register()
    {

    }
    public override void UnRegister()
    {

    }
}
