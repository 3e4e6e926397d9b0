/*
 * Keeps the client's side of a two-player group: each Req method stores one caller callback and
 * sends a request over the shared socket service, and the handler registered in Init for the
 * server's reply runs it. Every reply with a failing ErrCode raises a server-error toast, but the
 * stored callback still runs with the same reply, so callers must check ErrCode themselves. The
 * enter, exit and match replies also send community notifications. A successful get-group reply
 * refreshes the cached group data that IsFull, IsLader and GetPlayerById read. Invitations pushed
 * by the server have no callback; they become notifications unless BeInviteTimeLimit is still in
 * the future.
 */
using System;
using Acme.Client;
using Acme.Client.Svc;
using Acme.Client.Net;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Protoes;
using ProtoBuf;

namespace Acme.Client.Svc
{
    class PGroupSvc : Singleton<PGroupSvc>
    {
        /// <summary>
        /// Cached group, null until a successful get-group reply or the GroupData setter assigns
        /// it; IsFull, IsLader and GetPlayerById read it without a null check, so call them only
        /// after it is set.
        /// </summary>
        private PGroup_PGroupData mGroupData;
        /// <summary>
        /// Each callback field holds at most one pending caller per request kind: a second request
        /// sent before the reply replaces the first callback, so only the newest caller is told.
        /// </summary>
        private Action<SC_PGroup_CreatePGroup> mCreatePGroupCb;
        private Action<SC_PGroup_EnterPGroup> mEnterPGroupCb;
        private Action<SC_PGroup_ExitPGroup> mExitPGroupCb;
        private Action<SC_PGroup_GetPGroup> mGetPGroupInfoCb;
        private Action<SC_PGroup_InviteFriendToPGroup> mInviteFriendToPGroupCb;
        private Action<SC_PGroup_ApproveInvition> mApproveInvitionCb;
        private Action<SC_PGroup_RefuseInvition> mRefuseInvitionCb;
        /// <summary>
        /// Invitations arriving before this moment are dropped; Clear lifts the limit, so invitations
        /// are shown again from then on (the login clears before the server's time is known, and the
        /// device's clock may run ahead of it).
        /// </summary>
        public DateTime BeInviteTimeLimit;
        private Action<SC_PGroup_Match> mMatchCb;

        public PGroupSvc() { }

        /// <summary>
        /// Maps each server-to-client command id to its handler, ten in all; a reply can only reach
        /// its handler and stored callback after this registration has run.
        /// </summary>
        public override void Init() {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_CreatePGroup>(CMD_PGroup.CMD_SC_PGroup_CreatePGroup, RespCreatePGroup));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_EnterPGroup>(CMD_PGroup.CMD_SC_PGroup_EnterPGroup, RespEnterPGroup));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_ExitPGroup>(CMD_PGroup.CMD_SC_PGroup_ExitPGroup, RespExitPGroup));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_GetPGroup>(CMD_PGroup.CMD_SC_PGroup_GetPGroup, RespGetPGroupInfo));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_InviteFriendToPGroup>(CMD_PGroup.CMD_SC_PGroup_InviteFriendToPGroup, RespInviteFriendToPGroup));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_RcvInvition>(CMD_PGroup.CMD_SC_PGroup_RcvInvition, RespRcvInvition));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_ApproveInvition>(CMD_PGroup.CMD_SC_PGroup_ApproveInvition, RespApproveInvition));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_RefuseInvition>(CMD_PGroup.CMD_SC_PGroup_RefuseInvition, RespRefuseInvition));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_InvitionIsRefused>(CMD_PGroup.CMD_SC_PGroup_InvitionIsRefused, RespInvitionIsRefused));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_PGroup_Match>(CMD_PGroup.CMD_SC_PGroup_Match, RespMatch));
        }

        public void Clear() {
            // DateTime.MinValue is earlier than any time, so the strict 'limit > now' test in
            // RespRcvInvition is false from now on and every invitation gets through.
            BeInviteTimeLimit = DateTime.MinValue;
        }

        public PGroup_PGroupData GroupData {
            get {
                return mGroupData;
            }
            set {
                mGroupData = value;
            }
        }

        /// <summary>
        /// Full means both slots are set; one empty slot gives false.
        /// </summary>
        public bool IsFull() {
            bool result = false;
            if (mGroupData.FirstPlayerData != null && mGroupData.SecondPlayerData != null) {
                result = true;
            }
            return result;
        }

        /// <summary>
        /// The leader is whoever sits in the first slot, found by an exact id match;
        /// FirstPlayerData must not be null.
        /// </summary>
        public bool IsLader(string playerId) {
            bool result = false;
            if (mGroupData.FirstPlayerData.PlayerId == playerId) {
                result = true;
            }
            return result;
        }

        public bool IsSelfLader() {
            return IsLader(Singleton<PlayerSvc>.Instance.Player.PlayerId);
        }

        /// <summary>
        /// Tries the first slot and then the second, and returns null when neither id matches; the
        /// second slot is only read when the first id differs.
        /// </summary>
        public PGroup_PlayerData GetPlayerById(string playerId) {
            PGroup_PlayerData result = null;
            if (mGroupData.FirstPlayerData.PlayerId == playerId) {
                result = mGroupData.FirstPlayerData;
            } else if (mGroupData.SecondPlayerData.PlayerId == playerId) {
                result = mGroupData.SecondPlayerData;
            }
            return result;
        }

        public void ReqCreatePGroup(Action<SC_PGroup_CreatePGroup> cb) {
            // The callback is stored before sending so it is already in place when the reply is
            // handled.
            mCreatePGroupCb = cb;
            CS_PGroup_CreatePGroup protoData = new CS_PGroup_CreatePGroup();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_PGroup.CMD_CS_PGroup_CreatePGroup, protoData);
        }

        private void RespCreatePGroup(SocketSvc session, string cmdId, SC_PGroup_CreatePGroup protoData) {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            // The field is cleared before the callback runs so that a new request made inside the
            // callback keeps its own callback; clearing it afterwards would erase that new one.
            if (mCreatePGroupCb != null) {
                var cb = mCreatePGroupCb;
                mCreatePGroupCb = null;
                cb(protoData);
            }
        }

        public void ReqEnterPGroup(string groupId, Action<SC_PGroup_EnterPGroup> cb) {
            mEnterPGroupCb = cb;
            CS_PGroup_EnterPGroup protoData = new CS_PGroup_EnterPGroup
            {
                PGroupId = groupId
            };
            // The target group's id goes out as PGroupId.
            NetSvc.SocketSvcInstance.SendProtoData(CMD_PGroup.CMD_CS_PGroup_EnterPGroup, protoData);
        }

        private void RespEnterPGroup(SocketSvc session, string cmdId, SC_PGroup_EnterPGroup protoData) {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mEnterPGroupCb != null) {
                var cb = mEnterPGroupCb;
                mEnterPGroupCb = null;
                cb(protoData);
            }
            // Sent after the callback whether the enter succeeded or failed.
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.SelfEnterGroup, null);
        }

        public void ReqExitPGroup(Action<SC_PGroup_ExitPGroup> cb) {
            mExitPGroupCb = cb;
            CS_PGroup_ExitPGroup protoData = new CS_PGroup_ExitPGroup();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_PGroup.CMD_CS_PGroup_ExitPGroup, protoData);
        }

        private void RespExitPGroup(SocketSvc session, string cmdId, SC_PGroup_ExitPGroup protoData) {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mExitPGroupCb != null) {
                var cb = mExitPGroupCb;
                mExitPGroupCb = null;
                cb(protoData);
            }
            // Like the enter reply, this notification goes out on success and on error.
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.PlayerExitGroup, null);
        }

        public void ReqGetPGroupInfo(Action<SC_PGroup_GetPGroup> cb) {
            mGetPGroupInfoCb = cb;
            CS_PGroup_GetPGroup protoData = new CS_PGroup_GetPGroup();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_PGroup.CMD_CS_PGroup_GetPGroup, protoData);
        }

        private void RespGetPGroupInfo(SocketSvc session, string cmdId, SC_PGroup_GetPGroup protoData) {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            } else {
                // Cache and notification change only on success, and both happen before the
                // callback, so a callback that reads GroupData sees the new group.
                mGroupData = protoData.PGroup;
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.UpDataPlayerGroup, null);
            }
            if (mGetPGroupInfoCb != null) {
                var cb = mGetPGroupInfoCb;
                mGetPGroupInfoCb = null;
                cb(protoData);
            }
        }

        public void ReqInviteFriendToPGroup(string friendId, Action<SC_PGroup_InviteFriendToPGroup> cb) {
            mInviteFriendToPGroupCb = cb;
            CS_PGroup_InviteFriendToPGroup protoData = new CS_PGroup_InviteFriendToPGroup
            {
                ToFriendId = friendId
            };
            // The invited friend's id goes out as ToFriendId.
            NetSvc.SocketSvcInstance.SendProtoData(CMD_PGroup.CMD_CS_PGroup_InviteFriendToPGroup, protoData);
        }

        private void RespInviteFriendToPGroup(SocketSvc session, string cmdId, SC_PGroup_InviteFriendToPGroup protoData) {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mInviteFriendToPGroupCb != null) {
                var cb = mInviteFriendToPGroupCb;
                mInviteFriendToPGroupCb = null;
                cb(protoData);
            }
        }

        private void RespRcvInvition(SocketSvc session, string cmdId, SC_PGroup_RcvInvition protoData) {
            // Strictly later only: with the limit at 12:00:30 an invitation at 12:00:10 is
            // dropped, while one at exactly 12:00:30 is shown. Now comes from TimeSvc, not the
            // device clock.
            if (BeInviteTimeLimit > Singleton<TimeSvc>.Instance.Now()) return;
            // The inviter's id is passed on as FriendId; approve and refuse send that same id back
            // as FromFriendId.
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.BeInviteGroup, new BeInviteGroupData()
            {
                FriendId = protoData.FromFriendId
            });
        }

        public void ReqApproveInvition(string friendId, Action<SC_PGroup_ApproveInvition> cb) {
            mApproveInvitionCb = cb;
            CS_PGroup_ApproveInvition protoData = new CS_PGroup_ApproveInvition
            {
                FromFriendId = friendId
            };
            // FromFriendId names the inviter whose invitation is accepted.
            NetSvc.SocketSvcInstance.SendProtoData(CMD_PGroup.CMD_CS_PGroup_ApproveInvition, protoData);
        }

        private void RespApproveInvition(SocketSvc session, string cmdId, SC_PGroup_ApproveInvition protoData) {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mApproveInvitionCb != null) {
                var cb = mApproveInvitionCb;
                mApproveInvitionCb = null;
                cb(protoData);
            }
        }

        public void ReqRefuseInvition(string friendId, Action<SC_PGroup_RefuseInvition> cb) {
            mRefuseInvitionCb = cb;
            CS_PGroup_RefuseInvition protoData = new CS_PGroup_RefuseInvition
            {
                FromFriendId = friendId
            };
            // FromFriendId names the inviter whose invitation is declined.
            NetSvc.SocketSvcInstance.SendProtoData(CMD_PGroup.CMD_CS_PGroup_RefuseInvition, protoData);
        }

        private void RespRefuseInvition(SocketSvc session, string cmdId, SC_PGroup_RefuseInvition protoData) {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mRefuseInvitionCb != null) {
                var cb = mRefuseInvitionCb;
                mRefuseInvitionCb = null;
                cb(protoData);
            }
        }

        private void RespInvitionIsRefused(SocketSvc session, string cmdId, SC_PGroup_InvitionIsRefused protoData) {
            
        }

        public void ReqMatch(Action<SC_PGroup_Match> cb) {
            mMatchCb = cb;
            CS_PGroup_Match protoData = new CS_PGroup_Match();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_PGroup.CMD_CS_PGroup_Match, protoData);
        }

        private void RespMatch(SocketSvc session, string cmdId, SC_PGroup_Match protoData) {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode)) {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mMatchCb != null) {
                var cb = mMatchCb;
                mMatchCb = null;
                cb(protoData);
            }
            // Sent after the callback whatever the ErrCode, as the enter and exit replies do.
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.MatchingGroup, null);
        }
    }
}
