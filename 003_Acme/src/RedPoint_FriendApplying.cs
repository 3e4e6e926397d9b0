/*
 * Badge showing the number of friends in the Applying group, refreshed whenever the applying list
 * changes.
 */
using Acme.Client.Svc;
using Acme.Protoes;
using UnityEngine;
using UnityEngine.UI;

public class RedPoint_FriendApplying : RedPointScript
{

    protected override void Awake()
    {
        base.Awake();
        FriendSvc.Instance.OnApplyingFriendChangedEvent += Instance_OnApplyingFriendChangedEvent;
    }

    private void Instance_OnApplyingFriendChangedEvent()
    {
        Refresh();
    }

    protected override void OnDestroy()
    {
        FriendSvc.Instance.OnApplyingFriendChangedEvent -= Instance_OnApplyingFriendChangedEvent;
    }

    protected override void Refresh()
    {
        // Forces the count text on regardless of the inspector value; it is set before Cnt so the
        // setter writes the number.
        _ShowCnt = true;
        Cnt = FriendSvc.Instance.GetFriends(Friend_FriendGroup.Applying).Count;
    }
}
