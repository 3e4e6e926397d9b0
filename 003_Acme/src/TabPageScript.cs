/*
 * Base for tab pages inside a CmtPageBaseScript: EnterPage records the parent, activates the
 * object and sets IsOpen, while ExitPage and Reset deactivate it and clear IsOpen.
 */
using AcmeFramework;
using UnityEngine;

abstract class TabPageScript: RectTransformBaseScript
{
    protected CmtPageBaseScript mParentPage;

    [SerializeField]
    string mTabId;
    public bool IsOpen { get; private set; }

    public string GetTabPageId()
    {
        return mTabId;
    }

    public void Reset()
    {
        gameObject.SetActive(false);
        IsOpen = false;
    }

    public virtual void EnterPage(CmtPageBaseScript parent,object arg)
    {
        mParentPage = parent;
        gameObject.SetActive(true);
        IsOpen = true;
    }

    public virtual void ExitPage()
    {
        gameObject.SetActive(false);
        IsOpen = false;
    }
}
