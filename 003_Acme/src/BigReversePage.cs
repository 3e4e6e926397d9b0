/*
 * Plays the BigReverse sound, waits two seconds, runs the caller's callback and then exits.
 */
using System.Collections;
using UnityEngine;


class BigReversePage : PageBase
{
    readonly float DurationTime=2f;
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
        AudioManager.Instance.PlaySound("BigReverse", this.transform);
    }

    IEnumerator DelayExit()
    {
        yield return new WaitForSeconds(DurationTime);
        InvokeCallback();
        Exit();
    }

    void InvokeCallback()
    {
        var tData = Data as UIData.BigReverseData;
        if (tData!=null&&tData.Cb != null)
        {
            tData.Cb();
            // Cb is cleared after it runs, so a second call cannot fire it again.
            tData.Cb=null;
        }
    }
}
