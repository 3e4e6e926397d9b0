/*
 * Friend page with tabs: it forwards the enter-fight-scene notification as a StartLoading event
 * while it is open, and shows the search tab only when the tab tagged "SearchPlayers" is selected.
 * The subscription is added in EnterPage and removed in ExitPage, so the pair must stay
 * symmetrical.
 */
using EnhancedUI.EnhancedScroller;
using UnityEngine;
using UnityEngine.UI;
using Acme.Server.Common;
using Acme.Client.Svc;
using Acme.Client.Entities;
/// <summary>
/// 好友页
/// </summary>
class FriendPageScript : CmtTabParentPage
{
    #region 属性声明
    public Button _SearchTab;
    #endregion

    #region Init


    protected override void EnterPage(Transform parent, object arg)
    {
        base.EnterPage(parent, arg);
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent += OnEnterFightSceneEvent;
    }
    protected override void ExitPage()
    {
        Singleton<CommunityNotificationCenter>.Instance.EnterFightSceneEvent -= OnEnterFightSceneEvent;
        base.ExitPage();
    }

    public override int GetPageId()
    {
        return (int)EPageId.FriendPage;
    }
    #endregion

    #region Logic
    /// <summary>
    /// 即将进入战斗界面时 播放遮罩 通知到战斗界面播放进入战斗动画
    /// </summary>
    private void OnEnterFightSceneEvent()
    {
        // Turns the enter-fight-scene notice into a StartLoading event for other listeners.
        Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.StartLoading);
    }

    protected override void OnTabBtnSelected(TabButtonScript obj)
    {
        // The search tab's visibility is set before the base class handles the selection.
        _SearchTab.gameObject.SetActive(obj.Tag == "SearchPlayers");
        base.OnTabBtnSelected(obj);
    }
    protected override string GetDefaultTabId()
    {
        return "Friend";
    }





    #endregion
    #region UI event
    #endregion

}
