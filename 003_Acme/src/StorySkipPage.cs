/*
 * Offers a skip button for a story. Pressing it plays a click sound, runs the story data's
 * callback at most once and closes the page.
 */
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;

internal class StorySkipPage : PageBase
{
    public void OnSkipBtnClicked()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
        InvokeCallback();
        Exit();
    }

    void InvokeCallback()
    {
        UIData.StorySkipData tData = (Data as UIData.StorySkipData);
        if (tData != null)
        {
            if (tData.Cb != null)
            {
                tData.Cb();
                // Clearing the stored callback makes a later skip skip the call.
                tData.Cb = null;
            }
        }
    }

    public override void Register()
    {
    }

    public override void UnRegister()
    {

    }

}
