/*
 * Fills an invite panel with player entries for the chosen invite type. SetData stores the type
 * and rebuilds. The Normal type requests both the friend list and a server list of invitable
 * players; any other type requests only friends. Each request shows the loading overlay, then in
 * its callback adds one InviteItemScript per player under the matching container, toggles that
 * container's empty-list label and hides the overlay. Each entry is passed the stored type as read
 * when the callback runs.
 */
using Acme.Client.Entities;
using Acme.Client.Svc;
using Acme.Protoes;
using Acme.Server.Common;
using System.Linq;
using UnityEngine;

internal class InvitePageScript : MonoBehaviour
{
    public RectTransform _NormalContent;
    public GameObject _NoNormalTxt;
    public RectTransform _FrientContent;
    public GameObject _NoFriendTxt;
    public InviteItemScript _InviteItem_Normal;
    public InviteItemScript _InviteItem_Friend;

    /// <summary>
    /// Read again inside the asynchronous callbacks, so a SetData call made before a reply arrives
    /// changes the type given to that reply's items.
    /// </summary>
    EInviteType mInviteType;

    public void SetData(EInviteType type)
    {
        mInviteType = type;
        Refresh();
    }


    void Refresh()
    {
        // For example, Normal issues two requests, each showing and hiding the overlay on its own.
        if (mInviteType == EInviteType.Normal)
        {
            RefreshFriendInvite();
            RefreshStrangerInvite();
        }
        else
        {
            RefreshFriendInvite();
        }
    }

    public void RefreshFriendInvite()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10);
        Singleton<FriendSvc>.Instance.ReqGetFriendsStatus(() =>
        {
            // Keeps only Approved friends whose status is OutLobby. The query is deferred, so the
            // filter runs again for Count and again for the foreach.
            var onlineFriend = Singleton<FriendSvc>.Instance.GetFriends(Friend_FriendGroup.Approved).Where(x => x.Player.PlayerStatus == PlayerStatus.OutLobby).Select(x => x.Player);

            // The label shows only when the filtered list has zero players.
            _NoFriendTxt.SetActive(onlineFriend.Count() == 0);

            foreach (var friend in onlineFriend)
            {
                if (friend.PlayerStatus == PlayerStatus.OutLobby)
                {
                    // Entries are added under the container; nothing here removes earlier
                    // children.
                    var item = _FrientContent.AddChildFromPrefab<InviteItemScript>(_InviteItem_Friend.gameObject);
                    item.SetData(friend.PlayerId, friend.NickName, friend.HeadId, friend.PlayerLv, mInviteType);
                    
                }
            }
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public void RefreshStrangerInvite()
    {
        AppEnv.Instance.TopGUI.ShowLoading(10);
        Singleton<LobbySvc>.Instance.ReqGetCanInvitePlayerList((dataList) =>
        {
            // The server list drives both the empty label and the stranger entries.
            _NoNormalTxt.SetActive(dataList.Count == 0);

            foreach (var item in dataList)
            {
                var _item = _NormalContent.AddChildFromPrefab<InviteItemScript>(_InviteItem_Normal.gameObject);
                _item.SetData(item.PlayerId, item.NickName, item.HeadId, item.Level, mInviteType);
            }
            AppEnv.Instance.TopGUI.HideLoading();
        });
    }

    public void DestroySelf()
    {
        // Removes the whole page object, not just this component.
        Destroy(this.gameObject);
    }
}
