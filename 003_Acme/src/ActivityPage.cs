/*
 * Activity screen with two groups of tabs, activities and gift packs, told apart by whether a tab
 * button's object name contains _Set_. On entry it removes the tabs for time-limited events that
 * are not running. It also removes the comment tab when display is off or the player is below
 * level 15, and the share tab when display is off. It then shows only the group holding the
 * default tab. The two type buttons switch groups and select the first visible tab. GetTabPage
 * builds a page from the prefab list the first time it is asked for.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Server.Common;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 活动页面
/// </summary>
class ActivityPage : CmtTabParentPage 
{
     #region 属性字段
    /// <summary>
    /// 活动类型选项卡容器
    /// </summary>
    [SerializeField]
    private Button _ActivityTypeBtn;
    /// <summary>
    /// 礼包类型选项卡容器
    /// </summary>
    [SerializeField]
    private Button _GiftTypeBtn;
    /// <summary>
    /// 选项卡容器
    /// </summary>
    [SerializeField]
    private List<TabPageScript> _TabPagePrefabs;
    #endregion

    #region 公共方法
    /// <see cref="TabParentPageBaseScript.EnterPage"/>
    protected override void EnterPage(Transform parent, object arg)
    {

        base.EnterPage(parent, arg);

        // Each time-limited tab is removed when the current time is outside its named event
        // window.
        if (!Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring("黑化的魔王", Singleton<TimeSvc>.Instance.Now()))
            _TabGroup.RemoveTabBtn("ActivityTab_DarkMoWang");

        if (!Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring("世界BOSS", Singleton<TimeSvc>.Instance.Now()))
            _TabGroup.RemoveTabBtn("ActivityTab_WorldBoss");

        // The comment tab needs both the display flag and level 15 or more; a level 14 player
        // loses it even with the flag on.
        if (!Singleton<SysSvc>.Instance.Display_Comment
            || Singleton<PlayerSvc>.Instance.GetPlayerLevelInfo().Level < 15)
            _TabGroup.RemoveTabBtn("ActivityTab_Comment");

        if (!Singleton<SysSvc>.Instance.Display_WXShare)
            _TabGroup.RemoveTabBtn("ActivityTab_WXShare");

        if (!Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring("双倍金币活动", Singleton<TimeSvc>.Instance.Now()))
            _TabGroup.RemoveTabBtn("ActivityTab_DoubleCoin");

        if (!Singleton<TimeLimitActivityCfgCollection>.Instance.IsDuring("双倍经验活动", Singleton<TimeSvc>.Instance.Now()))
            _TabGroup.RemoveTabBtn("ActivityTab_DoubleExp");

        //判断是默认选中活动还是礼包
        bool isGiftType = IsGiftTabBtn(_TabGroup.DefaultSelectedTab.gameObject);
        //按类型显示Tab页
        RefreshTabBtnsByType(isGiftType);
    }
    #endregion

    /// <see cref="TimedUiScript.GetPageId"/>
    public override int GetPageId()
    {
        return 57;
    }

    /// <summary>
    /// 获取默认的tabId
    /// </summary>
    /// <returns></returns>
    protected override string GetDefaultTabId()
    {
        return "ActivityTab_Vip";
    }

    /// <summary>
    /// 刷新Tab按钮，按类型来显示Tab
    /// </summary>
    public void RefreshTabBtnsByType(bool isGiftType)
    {
        foreach (var tabBtn in _TabGroup.TabBtnList) {
            //页签隐藏状态改变
            tabBtn.gameObject.SetActive(!(isGiftType ^ IsGiftTabBtn(tabBtn.gameObject)));
        }


        //按钮状态记录切换
        _ActivityTypeBtn.interactable = isGiftType;
        // The button for the group now shown is made non-interactable and the other stays
        // clickable.
        _GiftTypeBtn.interactable = !isGiftType;
    }

    //< editor-fold desc="事件处理">
    /// <summary>
    /// 切换活动类型
    /// </summary>
    public void OnChangeTypeBtnClicked(bool isGiftType)
    {
        //按类型显示Tab页
        RefreshTabBtnsByType(isGiftType);
        // The first button still visible in list order is selected; if none is visible, no tab is
        // selected.
        foreach (var tabBtn in _TabGroup.TabBtnList) {
            if (tabBtn.gameObject.activeInHierarchy) {
                _TabGroup.SelectTab(tabBtn,true);
                break;
            }
        }
    }
    //</editor-fold>

    #region 私有方法
    bool IsGiftTabBtn(GameObject tabBtn) {
        return tabBtn.name.Contains("_Set_");
    }

    protected override TabPageScript GetTabPage(string tag) {
        var tabPage = base.GetTabPage(tag);
        if (tabPage == null)  //列表中无相应页码，根据Prefab中tabid去查找被实例化过的tab对象
        {

            // Prefabs are matched by their tab page id; a new instance is reset and stored in
            // mTabPages.
            var tabPagePrefab = _TabPagePrefabs.FirstOrDefault(x => x.GetTabPageId() == tag);

            if (tabPagePrefab == null)  //没找到，返回null
                return null;

            tabPage = _TabPageRoot.AddChildFromPrefab<TabPageScript>(tabPagePrefab.gameObject);
            tabPage.Reset();
            mTabPages.Add(tabPage);
        }
        return tabPage;
    }
    #endregion
}
