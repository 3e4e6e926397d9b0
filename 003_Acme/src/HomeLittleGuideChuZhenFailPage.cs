/*
 * Plays the lose sound on entry and closes itself after 2 seconds; SettlePaiQian opens it when the
 * dispatch fails.
 */
using Acme.Server.Common;
using System.Collections;
using UIData;
using UnityEngine;

class HomeLittleGuideChuZhenFailPage : PageBase
{
    public override void Enter(DataBase data)
    {
        base.Enter(data);

        AudioManager.Instance.PlaySound("FightOverLose", null);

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
