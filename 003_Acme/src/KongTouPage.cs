/*
 * Plays the page's Spine animation once from the start. Two seconds later it runs the page data's
 * callback a single time and exits.
 */
using System.Collections;
using Spine.Unity;
using UnityEngine;

//施放空头技能界面
class KongTouPage : PageBase
{
    private UIData.KongTouData mPageData;

    public SkeletonAnimation _SkeletonAnimation;

    public override void Enter(UIData.DataBase data)
    {
        base.Enter(data);

        mPageData = data as UIData.KongTouData;
        _SkeletonAnimation.state.ClearTracks();
        _SkeletonAnimation.state.SetAnimation(0, "animation", false);

        StartCoroutine(InvokeCallback());
    }

    private IEnumerator InvokeCallback()
    {
        yield return new WaitForSeconds(2f);

        if( mPageData.Cb != null)
        {
            mPageData.Cb();
            // Clearing Cb keeps it from running again if this data object is reused.
            mPageData.Cb = null;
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
