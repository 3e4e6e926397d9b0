/*
 * A messages tab that lists pending friend applications. It rebuilds the whole list on entering
 * and whenever the applying-friend event fires. The event subscription is removed in ExitPage.
 */
using AcmeFramework;
using Acme.Client.Svc;
using EnhancedUI.EnhancedScroller;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;
using Acme.Client.Entities;

/// <summary>
/// 消息
/// </summary>
class TabPage_Msg : TabPageScript
{
    public RectTransform _Content;
    public MsgItemScript _ItemPrefab;

    public override void EnterPage(CmtPageBaseScript parent, object arg)
    {
        base.EnterPage(parent, arg);
        FriendSvc.Instance.OnApplyingFriendChangedEvent += FriendPool_ApplyingFriendChanged;
        Refresh();
    }

    public override void ExitPage()
    {
        FriendSvc.Instance.OnApplyingFriendChangedEvent -= FriendPool_ApplyingFriendChanged;
        base.ExitPage();
    }

    private void FriendPool_ApplyingFriendChanged()
    {
        Refresh();
    }

    public void Refresh()
    {
        // All old items are destroyed first, so each refresh creates one item per Applying entry
        // with no duplicates.
        _Content.DestroyChildren();

        var friendList = FriendSvc.Instance.GetFriends(Friend_FriendGroup.Applying);
        foreach (var friend in friendList)
        {
            _Content.AddChildFromPrefab<MsgItemScript>(_ItemPrefab.gameObject).SetData(friend.Player);
        }
    }
}
