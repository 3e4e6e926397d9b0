/*
 * Shows a line of guide text for the data's Duration seconds, then runs its callback once and
 * exits.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

class LittleGuidePage : PageBase
{
    [SerializeField]
    private Text _SayText;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);
        var args = Data as UIData.LittleGuideData;
        _SayText.text = args.Words;
        
        StartCoroutine(InvokeCallback());
    }

    public override void Register()
    {
    }
    public override void UnRegister()
    {
    }

    private IEnumerator InvokeCallback()
    {
        var data = Data as UIData.LittleGuideData;

        yield return new WaitForSeconds(data.Duration);

        // Data is read again after the wait, so the callback comes from whatever data the page
        // holds at that moment.
        data = Data as UIData.LittleGuideData;
        // 重新得到data
        if (data.Cb != null)
        {
            data.Cb();
            data.Cb = null;
        }
        Exit();
    }
}
