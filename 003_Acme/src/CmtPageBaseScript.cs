/*
 * Base class for community pages. It exposes the scene's head-bar flag as a property and opens or
 * replaces pages through the shared PageContainer. It plays a Yes click sound on replace and a
 * Cancel click sound before each back navigation.
 */
using AcmeFramework;
using UnityEngine;

abstract class CmtPageBaseScript : PageBaseScript
{
    protected bool HeadBarIsActive
    {
        get { return CmtSceneScript.Instance.HeadBarIsActive; }
        set { CmtSceneScript.Instance.HeadBarIsActive = value; }
    }

    public bool ShowPage(int pageId, object arg = null, bool onTopRoot = false)
    {
        // With onTopRoot set, the new page is parented under the scene's TopPageRoot instead of
        // the container.
        var parent = onTopRoot ? CmtSceneScript.Instance.TopPageRoot : PageContainer.transform;
        return PageContainer.ShowPage(pageId,
            arg,
            parent,
            false);
    }

	/// <summary> 打开上层界面并关闭当前界面 </summary>
	/// <returns> The page. </returns>
	/// <param name="pageId"> Page identifier. </param>
	/// <param name="arg"> Argument. </param>
	public bool ReplacePage(int pageId, object arg = null)
	{
		AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
		return PageContainer.ReplacePage(pageId, arg);
	}


    [System.Obsolete]
    public void OnBack()
    {
        // The obsolete entry point goes through the overridden OnBackPage, so the cancel sound
        // still plays once.
        OnBackPage();
    }

    public override void OnBackPage()
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        base.OnBackPage();
    }

    public override void OnBackPage(object para)
    {
        AudioManager.Instance.PlayClickBtnSound(BtnType.Cancel);
        base.OnBackPage(para);
    }
}
