/*
 * Base for pages that switch between child tab pages. Awake collects and resets each TabPageScript
 * under _TabPageRoot. EnterPage subscribes to the tab group and selects the tab named by a string
 * arg, or the default tab. Each selection exits the current tab page and enters the one whose id
 * matches the button tag, passing any parameter stored through SetTabParam. ExitPage unsubscribes
 * and exits the current tab page.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// 记录每个TabPaeg最后一次操作数据
/// </summary>
abstract class CmtTabParentPage:CmtPageBaseScript
{ 
    [SerializeField]
    public TabGroupScript _TabGroup;
    [SerializeField] protected RectTransform _TabPageRoot;
    protected List<TabPageScript> mTabPages;
    protected TabPageScript mCurTabPage;

    /// <summary>
    /// 获取默认分页标签
    /// </summary>
    protected abstract string GetDefaultTabId();

    protected Dictionary<string, object> mTabParamMap = new Dictionary<string, object>();


    /// <summary>
    /// 设置标签数据
    /// </summary>
    public void SetTabParam(string tabId, object param)
    {
        // A later call for the same tab replaces the earlier value. Stored values stay across page
        // entries until replaced.
        mTabParamMap[tabId] = param;
    }

    protected override void Awake()
    {
        base.Awake();
        mTabPages = new List<TabPageScript>();
        for (var i = 0; i < _TabPageRoot.childCount; i++)
        {
            var page = _TabPageRoot.GetChild(i).GetComponent<TabPageScript>();
            if (page != null)
            {
                page.Reset();
                mTabPages.Add(page);
            }
        }
    }

    /// <summary>
    /// 打开页面
    /// 转到Tab页的默认选项
    /// </summary>
    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        _TabGroup.TabButtonSelectedEvent += OnTabBtnSelected;
        // A non-string or null arg falls back to the default tab.
        string tabId = arg as string ?? GetDefaultTabId();
        _TabGroup.SetDefaultTab(tabId);
    }

    /// <summary>
    /// 关闭页面时，取消响应Tab按钮的点击事件
    /// </summary>
    protected override void ExitPage()
    {
        // Removing the handler here matches the += in EnterPage, so repeated entries do not handle
        // each click twice.
        _TabGroup.TabButtonSelectedEvent -= OnTabBtnSelected;
        if (mCurTabPage!=null)
        {
            mCurTabPage.ExitPage();
        }
        base.ExitPage();
    }

    //点击Tab按钮，选择Tab页
    protected virtual void OnTabBtnSelected(TabButtonScript obj)
    {
        Debug.Log(obj.Tag);
        if(mCurTabPage!=null)
        {
            mCurTabPage.ExitPage();
        }
        // An unknown tag leaves no tab page active and plays no click sound.
        mCurTabPage = GetTabPage(obj.Tag);
        if (mCurTabPage!=null)
        {
            AudioManager.Instance.PlayClickBtnSound(BtnType.Yes);
            object param = null;
            // A tab with no stored parameter is entered with null.
            mTabParamMap.TryGetValue(obj.Tag,out param);
            mCurTabPage.EnterPage(this, param);
        }
    }

    protected virtual TabPageScript GetTabPage(string tag)
    {
        return mTabPages.FirstOrDefault(x => x.GetTabPageId() == tag);
    }
}
