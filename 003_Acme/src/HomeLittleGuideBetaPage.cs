/*
 * Shows the title and content, then after a fixed 2 seconds runs the optional callback and closes
 * itself; the data's duration value is not read here.
 */
using System.Collections;
using UIData;
using UnityEngine;
using UnityEngine.UI;

class HomeLittleGuideBetaPage : PageBase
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
        yield return new WaitForSeconds(2.0f);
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
