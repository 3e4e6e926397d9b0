/*
 * Timed hint page that shows the title and content from HomeLittleGuideData, waits mData.Druation
 * seconds, runs the optional callback, then closes itself.
 */
using System.Collections;
using UIData;
using UnityEngine;
using UnityEngine.UI;

class HomeLittleGuideAlphaPage : PageBase
{
    [SerializeField]
    private Text _TitleText;
    [SerializeField]
    private Text _ContentText;

    private HomeLittleGuideData mData;

    public override void Enter(DataBase data)
    {
        base.Enter(data);
        mData = data as HomeLittleGuideData;
        _TitleText.text = mData.Title;
        _ContentText.text = mData.Content;

        StartCoroutine(DelayExit());
    }
    private IEnumerator DelayExit()
    {
        // The callback runs before Exit, while the page is still open.
        yield return new WaitForSeconds(mData.Druation);
        if (mData.Cb != null)
        {
            mData.Cb();
        }
        Exit();
    }

    public override void Register()
    {

    }
    public override void UnRegister()
    {

    }
}
