/*
 * Keeps the client's cache of friend records, keyed by player id, and exchanges friend requests
 * and replies with the server. Init binds one reply handler to each server command. Each Req
 * method stores one pending callback and sends a request, and the matching Resp handler updates
 * FriendMap, shows a toast for error codes where it checks them, raises the change events, then
 * clears and runs that callback. Each request kind has a single callback slot, so a second request
 * of the same kind sent before the reply replaces the first callback, and only the latest one is
 * called.
 */
using Acme.Client.Net;
using Acme.Client.Entities;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Acme.Client.Svc
{
    internal class FriendSvc : Singleton<FriendSvc>
    {
        /// <summary>
        /// Keyed by PlayerData.PlayerId. Entries of any Friend_FriendGroup share this map and are
        /// told apart only by FriendEntity.Group, so readers filter through GetFriends or IsFriend.
        /// </summary>
        public Dictionary<string, FriendEntity> FriendMap = new Dictionary<string, FriendEntity>();

        public FriendSvc()
        {

        }

        /// <summary>
        /// Each server reply command is bound to its Resp handler here. The send side of each
        /// request uses the CS_ command with the same name.
        /// </summary>
        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_GetFriendList>(CMD_Friend.CMD_SC_Friend_GetFriendList, RespGetFriendList));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_GetFriend>(CMD_Friend.CMD_SC_Friend_GetFriend, RespGetFriend));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_RemoveFriendByDoubleSide>(CMD_Friend.CMD_SC_Friend_RemoveFriendByDoubleSide, RespRemoveFriendByDoubleSide));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_ApplyFriend>(CMD_Friend.CMD_SC_Friend_ApplyFriend, RespApplyFriend));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_ApproveApply>(CMD_Friend.CMD_SC_Friend_ApproveApply, RespApproveApply));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_RefuseApply>(CMD_Friend.CMD_SC_Friend_RefuseApply, RespRefuseApply));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_BeApproved>(CMD_Friend.CMD_SC_Friend_BeApproved, RespBeApproved));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_BeRefused>(CMD_Friend.CMD_SC_Friend_BeRefused, RespBeRefused));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_GetFriendsStatus>(CMD_Friend.CMD_SC_Friend_GetFriendsStatus, RespGetFriendsStatus));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Friend_GetRecommendFriends>(CMD_Friend.CMD_SC_Friend_GetRecommendFriends, RespGetRecommendFriends));
        }

        /// <summary>
        /// Raises neither change event, so listeners only learn of the emptied cache from a later
        /// reply.
        /// </summary>
        public void Clear()
        {
            FriendMap.Clear();
        }

        #region Event

        // 好友列表改变事件
        public event Action OnFriendListChangedEvent;
        /// <summary>
        /// Invokes subscribers only when at least one is attached, because invoking a null event
        /// throws.
        /// </summary>
        void RaiseFriendListChanged()
        {
            if (OnFriendListChangedEvent != null)
            {
                OnFriendListChangedEvent();
            }
        }

        // 申请好友列表改变事件
        public event Action OnApplyingFriendChangedEvent;
        void RaiseApplyingFriendListChanged()
        {
            if (OnApplyingFriendChangedEvent != null)
            {
                OnApplyingFriendChangedEvent();
            }
        }

        #endregion

        /// <summary>
        /// 得到好友列表
        /// </summary>
        public List<FriendEntity> GetFriends(Friend_FriendGroup friendGroup = Friend_FriendGroup.Approved)
        {
            // Filters at call time and returns a new list, so callers may change the list without
            // touching FriendMap. The entities inside are shared, not copied. The default group
            // returns approved friends only.
            return FriendMap.Values.Where(x => x.Group == friendGroup).ToList();
        }

        /// <summary>
        /// 是不是玩家的好友
        /// </summary>
        public bool IsFriend(string playerId)
        {
            // An applicant stored in the map is not a friend: the entry must exist and be in the
            // Approved group.
            var friend = GetFriend(playerId);
            return friend != null && friend.Group == Friend_FriendGroup.Approved;
        }

        /// <summary>
        /// 得到好友信息
        /// </summary>
        public FriendEntity GetFriend(string playerId)
        {
            FriendEntity friend;
            // TryGetValue leaves friend null for an unknown id, so GetFriend returns null instead
            // of throwing. A null playerId still throws from the Dictionary.
            FriendMap.TryGetValue(playerId, out friend);
            return friend;
        }

        /// <summary>
        /// 请求得到好友列表
        /// </summary>
        private Action mGetFriendListCb;
        public void ReqGetFriendList(Action cb)
        {
            mGetFriendListCb = cb;
            CS_Friend_GetFriendList data = new CS_Friend_GetFriendList();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_GetFriendList, data);
        }
        private void RespGetFriendList(SocketSvc socketSvc, string cmdId, SC_Friend_GetFriendList protoData)
        {
            // The list arrives in segments up to MaxSeg, and segment 1 wipes the cache before
            // filling it. For example, with MaxSeg 3, segment 1 clears and adds, segments 2 and 3
            // add, and notification happens after segment 3.
            if (protoData.CurSeg == 1)
            {
                FriendMap.Clear();
            }

            // 好友列表
            foreach (var item in protoData.FirendDataList)
            {
                // A player id that is already present keeps its first entry. A repeated id later
                // in this reply or a later segment is skipped and does not overwrite it.
                if (!FriendMap.ContainsKey(item.PlayerData.PlayerId))
                {
                    FriendMap.Add(item.PlayerData.PlayerId, new FriendEntity(item));
                }
            }            

            // Events and the callback wait for the final segment, so listeners never see a
            // half-filled list. Both events fire because the list holds approved friends and
            // applicants alike.
            if (protoData.CurSeg == protoData.MaxSeg)
            {
                RaiseFriendListChanged();
                RaiseApplyingFriendListChanged();

                if (mGetFriendListCb != null)
                {
                    // The slot is cleared before the call, so a callback that starts a new request
                    // of the same kind keeps its new callback. The same order is used in every
                    // handler below.
                    var cb = mGetFriendListCb;
                    mGetFriendListCb = null;
                    cb();
                }
            }                
        }

        /// <summary>
        /// 请求得到好友的信息
        /// </summary>
        private Action mGetFriendCb;
        public void ReqGetFriend(Action cb)
        {
            mGetFriendCb = cb;
            CS_Friend_GetFriend data = new CS_Friend_GetFriend();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_GetFriend, data);
        }
        /// <summary>
        /// On success, the entry for that player is added, or replaced with a fresh FriendEntity
        /// whatever its previous group. The callback runs on success and on error alike.
        /// </summary>
        private void RespGetFriend(SocketSvc socketSvc, string cmdId, SC_Friend_GetFriend protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                var friend = new FriendEntity(protoData.FirendData);
                FriendMap[protoData.FirendData.PlayerData.PlayerId] = friend;
                RaiseFriendListChanged();
                RaiseApplyingFriendListChanged();
            }

            if (mGetFriendCb != null)
            {
                var cb = mGetFriendCb;
                mGetFriendCb = null;
                cb();
            }
        }

        /// <summary>
        /// 请求移除好友(双向)
        /// </summary>
        private Action mRemoveFriendByDoubleSideCb;
        /// <summary>
        /// cb may be null. The request is still sent, and the reply then only updates the cache.
        /// </summary>
        public void ReqRemoveFriendByDoubleSide(string friendId, Action cb = null)
        {
            mRemoveFriendByDoubleSideCb = cb;
            CS_Friend_RemoveFriendByDoubleSide data = new CS_Friend_RemoveFriendByDoubleSide() 
            {
                FriendId = friendId
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_RemoveFriendByDoubleSide, data);
        }
        private void RespRemoveFriendByDoubleSide(SocketSvc socketSvc, string cmdId, SC_Friend_RemoveFriendByDoubleSide protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // 字典的key肯定是玩家Id...
                if (FriendMap.Remove(protoData.FriendId))
                {
                    // Raised only when an entry was actually removed, so a FriendId not in the map
                    // succeeds silently. The applying event is not raised even if the removed
                    // entry was an applicant.
                    RaiseFriendListChanged();
                }
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mRemoveFriendByDoubleSideCb != null)
            {
                var cb = mRemoveFriendByDoubleSideCb;
                mRemoveFriendByDoubleSideCb = null;
                cb();
            }
        }

        /// <summary>
        /// 请求申请好友
        /// </summary>
        private Action<SC_Friend_ApplyFriend> mApplyFriendCb;
        public void ReqApplyFriend(string friendId, Action<SC_Friend_ApplyFriend> cb)
        {
            mApplyFriendCb = cb;
            CS_Friend_ApplyFriend data = new CS_Friend_ApplyFriend()
            {
                FriendId = friendId
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_ApplyFriend, data);
        }
        /// <summary>
        /// Nothing changes locally and no toast is shown here. The raw reply, ErrCode included,
        /// goes to the callback, which has to read the error itself.
        /// </summary>
        private void RespApplyFriend(SocketSvc socketSvc, string cmdId, SC_Friend_ApplyFriend protoData)
        {
            if (mApplyFriendCb != null)
            {
                var cb = mApplyFriendCb;
                mApplyFriendCb = null;
                cb(protoData);
            }
        }

        /// <summary>
        /// 请求同意对方的申请
        /// </summary>
        private Action mApproveApplyCb;
        public void ReqApproveApply(string friendId, Action cb)
        {
            mApproveApplyCb = cb;
            CS_Friend_ApproveApply data = new CS_Friend_ApproveApply()
            {
                FriendId = friendId,
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_ApproveApply, data);
        }
        /// <summary>
        /// Approval removes the matching Applying entry instead of moving it to Approved. In this
        /// class, entries are added only by the list and single-friend replies, and only the
        /// applying event fires here.
        /// </summary>
        private void RespApproveApply(SocketSvc socketSvc, string cmdId, SC_Friend_ApproveApply protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                var friend = GetFriend(protoData.FriendId);
                if (friend != null && friend.Group == Friend_FriendGroup.Applying)
                {
                    FriendMap.Remove(protoData.FriendId);
                    RaiseApplyingFriendListChanged();
                }
            }

            if (mApproveApplyCb != null)
            {
                var cb = mApproveApplyCb;
                mApproveApplyCb = null;
                cb();
            }
        }

        /// <summary>
        /// 请求拒绝对方的申请
        /// </summary>
        private Action mRefuseApplyCb;
        public void ReqRefuseApply(string friendId, Action cb)
        {
            mRefuseApplyCb = cb;
            CS_Friend_RefuseApply data = new CS_Friend_RefuseApply()
            {
                FriendId = friendId
            };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_RefuseApply, data);
        }
        /// <summary>
        /// Works like approval: a matching Applying entry is dropped and the applying event fires,
        /// while an entry in any other group is left as it is.
        /// </summary>
        private void RespRefuseApply(SocketSvc socketSvc, string cmdId, SC_Friend_RefuseApply protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                var friend = GetFriend(protoData.FriendId);
                if (friend != null && friend.Group == Friend_FriendGroup.Applying)
                {
                    FriendMap.Remove(protoData.FriendId);
                    RaiseApplyingFriendListChanged();
                }
            }

            if (mRefuseApplyCb != null)
            {
                var cb = mRefuseApplyCb;
                mRefuseApplyCb = null;
                cb();
            }
        }

        /// <summary>
        /// Callback slot used by ReqGetFriendsStatus and RespGetFriendsStatus further down.
        /// </summary>
        private Action mGetFriendsStatusCb;

        /// <summary>
        /// 被通过申请
        /// </summary>
        private void RespBeApproved(SocketSvc socketSvc, string cmdId, SC_Friend_BeApproved protoData)
        {
            // 不处理
        }

        /// <summary>
        /// 被拒绝
        /// </summary>
        private void RespBeRefused(SocketSvc socketSvc, string cmdId, SC_Friend_BeRefused protoData)
        {
            // 不处理
        }

        /// <summary>
        /// 请求得到推荐好友的列表
        /// </summary>
        private Action<SC_Friend_GetRecommendFriends> mGetRecommendFriendsCb;
        /// <summary>
        /// Recommended players are not cached. The whole reply goes straight to the callback, with
        /// no error check or toast here.
        /// </summary>
        public void ReqGetRecommendFriends(Action<SC_Friend_GetRecommendFriends> cb)
        {
            mGetRecommendFriendsCb = cb;
            CS_Friend_GetRecommendFriends data = new CS_Friend_GetRecommendFriends();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_GetRecommendFriends, data);
        }
        private void RespGetRecommendFriends(SocketSvc socketSvc, string cmdId, SC_Friend_GetRecommendFriends protoData)
        {
            if (mGetRecommendFriendsCb != null)
            {
                var cb = mGetRecommendFriendsCb;
                mGetRecommendFriendsCb = null;
                cb(protoData);
            }
        }

        /// <summary>
        /// 请求得到好友状态
        /// </summary>
        public void ReqGetFriendsStatus(Action cb)
        {
            mGetFriendsStatusCb = cb;
            CS_Friend_GetFriendsStatus data = new CS_Friend_GetFriendsStatus();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Friend.CMD_CS_Friend_GetFriendsStatus, data);
        }
        /// <summary>
        /// Updates existing entries in place. Ids missing from FriendMap are skipped and no change
        /// event is raised, so the callback is the only signal that the statuses were refreshed.
        /// </summary>
        private void RespGetFriendsStatus(SocketSvc socketSvc, string cmdId, SC_Friend_GetFriendsStatus protoData)
        {
            foreach(var item in protoData.StatusInfoList)
            {
                FriendEntity friend;
                if (FriendMap.TryGetValue(item.FriendId, out friend))
                {
                    // Writes to the shared Player object, so a list taken earlier from GetFriends
                    // sees the new status and desk id as well.
                    friend.Player.PlayerStatus = item.Status;
                    friend.Player.DeskId = item.DeskId;
                }
            }

            if (mGetFriendsStatusCb != null)
            {
                var cb = mGetFriendsStatusCb;
                mGetFriendsStatusCb = null;
                cb();
            }
        }
    }
}
