/*
 * Client-side lobby service that sends lobby requests to the server over the shared socket and
 * handles the matching server messages. Init registers one handler per server command id, and it
 * must run before any request, or the replies reach no handler. Most request methods store an
 * optional one-shot callback in a field for that request kind and then send a proto message. The
 * matching handler checks ErrCode, updates the shared state (CurDeskModel, SelfSeatId,
 * SearchDeskDic, LobbyChatList), may show a server-error toast, dispatches notification events,
 * and then invokes and clears the callback. Other handlers react to messages pushed by the server
 * with no local request, such as another player joining, the owner changing, the desk being
 * destroyed, chat, or a change in a seat's network status.
 */
using System;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Client.Entities;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich.Mgr;

namespace Acme.Client.Svc
{
	/// <summary>
	/// 大厅服务，用于处理登录成功后的逻辑，包括创建队伍，查询房间，进入房间等操作
	/// </summary>
	class LobbySvc : Singleton<LobbySvc>
	{
        #region 成员
        // 循环响应的回调
        private Action<SC_Lobby_CreateDesk> mCreateDeskCb = null;
        /// <summary>
        /// Each callback field holds at most one pending callback for its request kind. A second
        /// request of the same kind, sent before the first reply arrives, replaces the stored
        /// callback, so only the latest caller is notified, and only once.
        /// </summary>
        private Action<SC_Lobby_SearchDesks> mSearchDesksCb = null;
        private Action<SC_Lobby_SearchDesksWithPwd> mSearchDesksWithPwdCb = null;
        /// <summary>
        /// Set by ReqEnterDesk and invoked by RespSelfEnterDesk whether or not entry succeeded, so
        /// callers must check ErrCode themselves.
        /// </summary>
        private Action<SC_Lobby_EnterDesk> mEnterDeskCb = null;                 // 进入房间回调
        private Action<SC_Lobby_ForceExitFight> mForceExitFightCb = null;       // 强制退出战斗回调
        private Action<SC_Lobby_QuickEnterDesk> _QuickEnterDeskCb = null;       // 快速匹配的回调
        private Action<SC_Lobby_ChangeCha> mChangeChaCb = null;                 // 换角色回调
        private Action<SC_Lobby_ChangeGroup> changeTeamCb = null;               // 换阵营回调
        private Action<bool> mForbidChaCb = null;                               // 禁用角色回调
        /// <summary>
        /// A multicast hook, unlike the one-shot callbacks. It is raised on every successful
        /// forbid-list reply, for any desk id, including replies for a desk other than the current
        /// one.
        /// </summary>
        public Action<SC_Lobby_GetDeskForbidChas> Event_OnDeskFOrbidChasChanged;// 房间角色禁用列表变化
        private Action<SC_Lobby_GetDeskForbidChas> mGetDeskForbidChasCb = null; // 获取房间角色禁用列表回调
        private Action<List<Lobby_PlayerToInvite>> mGetCanInvitePlayerListCb = null; // 获取可邀请玩家回调
        private Action mInviteToDeskCb = null;
        /// <summary>
        /// Compared with TimeSvc.Instance.Now() in RespRcvInvition. Any value later than the
        /// current server time suppresses incoming invitations until that moment passes.
        /// </summary>
        public DateTime BeInviteTimeLimit; // 被邀请的超时时间
        private Action mApproveInvitionCb = null;       // 接受邀请回调
        private Action mRefuseInvitionCb = null;        // 拒绝邀请回调

        /// <summary>
        /// The desk the local player is in or watching. It is filled wholesale by the create,
        /// enter, watch and reconnect handlers and patched in place by the seat, owner, password,
        /// memo, map and forbid-list handlers.
        /// </summary>
        public DeskModel CurDeskModel = new DeskModel();
        /// <summary>
        /// Chat messages received for the current desk. RespBubbleChat appends to it, and it is
        /// emptied when the player enters a desk through RespSelfEnterDesk.
        /// </summary>
        public List<ChatMsg> LobbyChatList = new List<ChatMsg>();
        /// <summary>
        /// Search results keyed by desk id, accumulated across searches. Entries are added only for
        /// unseen ids and are never refreshed in place; they go away only through Clear().
        /// </summary>
        public Dictionary<ulong, DeskBaseModel> SearchDeskDic = new Dictionary<ulong, DeskBaseModel>();
        #endregion

        #region 属性
        public bool DeshTipsFalg { get; set; }
        /// <summary>
        /// The local player's seat in CurDeskModel. It is the key for telling "self" apart from
        /// "others" in RespExitDesk and IsSelfVirtualPlayerHost. It is set by the create, enter,
        /// watch and reconnect handlers and moved by RespChangeTeam.
        /// </summary>
        public int SelfSeatId { get; set; }
        /// <summary>
        /// Derived on every read from the current desk model, so it reflects whatever desk data was
        /// last applied.
        /// </summary>
        public Lobby_LobbyPattern Pattern { get { return CurDeskModel.LobbyPattern(); } }
        /// <summary>
        /// Read straight from the current desk's base model, with no caching.
        /// </summary>
        public bool IsFair { get { return CurDeskModel.DeskBaseModel.IsFair; } }
        #endregion
        #region 函数

        /// <summary>
        /// Delegates to the desk model, passing the current SelfSeatId, so the answer changes after
        /// a team change moves the local seat.
        /// </summary>
        public bool IsSelfVirtualPlayerHost()
	    {
	        return CurDeskModel.IsSelfVirtualPlayerHost(SelfSeatId);
	    }
	    /// <summary>
	    /// Looks the seat up in the current desk model. Handlers in this class null-check the
	    /// result before using it, since a seat id from the server may not be present locally.
	    /// </summary>
	    public SeaterModel GetSeaterModel(int seatId)
        {
            return CurDeskModel.GetSeaterModel(seatId);
        }
        /// <summary>
        /// Resets only the search cache and the invitation block. CurDeskModel, SelfSeatId and
        /// LobbyChatList are left as they are.
        /// </summary>
        public void Clear()
        {
            SearchDeskDic.Clear();
            // Lifts any invitation block left over from before (the login clears before the server's
            // time is known, and the device's clock may run ahead of it).
            BeInviteTimeLimit = DateTime.MinValue;
        }
	    // 获取匹配等待时间，单位：秒
	    public int GetMatchingWaitTime(Lobby_LobbyPattern pattern)
	    {
	        // These defaults apply to any pattern without a case below. For such a pattern, cycles
	        // stays 3 and the result is 3 * 5 + 5 = 20 seconds; the initial 60 is always
	        // overwritten by the formula.
	        int waitTime = 60;
            int cycles = 3;
	        int accPoint = 0;
	        // The three competitive patterns pick the config row by the player's accumulated
	        // points for that pattern. XiuXian picks its row by player level from a separate table
	        // instead.
	        switch (pattern)
	        {
                case Lobby_LobbyPattern.Freedom:
	                accPoint = PlayerSvc.Instance.Player.AccPoint_Freedom;
	                cycles = AccPoint2AICfgCollection.Instance.GetInfoByAccPoint(accPoint).WaitCycles;
	                break;
                case Lobby_LobbyPattern.Group:
                    accPoint = PlayerSvc.Instance.Player.AccPoint_Group;
                    cycles = AccPoint2AICfgCollection.Instance.GetInfoByAccPoint(accPoint).WaitCycles;
                    break;
                case Lobby_LobbyPattern.JiDou:
                    accPoint = PlayerSvc.Instance.Player.AccPoint_JiDou;
                    cycles = AccPoint2AICfgCollection.Instance.GetInfoByAccPoint(accPoint).WaitCycles;
                    break;
                case Lobby_LobbyPattern.XiuXian:
                    int playerLv = PlayerSvc.Instance.Player.PlayerLv;
                    cycles = PlayerLv2AICfgCollection.Instance.GetInfoByPlayerLv(playerLv).WaitCycles;
                    break;
            }
            // Each wait cycle adds 5 seconds on top of a fixed 5. For example, a config row with
            // WaitCycles = 4 gives 4 * 5 + 5 = 25 seconds.
            waitTime = cycles * 5 + 5;
	        return waitTime;
	    }

		// 清理掉聊天记录
		public void ClearLobbyChat()
		{
			// Called from RespSelfEnterDesk, so messages from a previous desk do not carry over
			// into the new one.
			LobbyChatList.Clear();
		}

        /// <summary>
        /// 初始化，启动时调用一次
        /// </summary>
        public override void Init()
        {
            // 创建房间
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_CreateDesk>(CMD_Lobby.CMD_SC_Lobby_CreateDesk, RespCreateDesk));
            // 查询房间
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_SearchDesks>(CMD_Lobby.CMD_SC_Lobby_SearchDesks, RespSearchDesks));
            // 进入房间
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_EnterDesk>(CMD_Lobby.CMD_SC_Lobby_EnterDesk, RespSelfEnterDesk));
            // Pushed by the server when another player joins. It has no matching request method in
            // this class.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_OtherEnterDesk>(CMD_Lobby.CMD_SC_Lobby_OtherEnterDesk, RespOtherEnterDesk));
            // 退出房间
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ExitDesk>(CMD_Lobby.CMD_SC_Lobby_ExitDesk, RespExitDesk));
            // 举手
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_Handup>(CMD_Lobby.CMD_SC_Lobby_Handup, RespHandup));
            // 放手
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_Handdown>(CMD_Lobby.CMD_SC_Lobby_Handdown, RespHanddown));
            // 销毁房间
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_DestroyDesk>(CMD_Lobby.CMD_SC_Lobby_DestroyDesk, RespDestroyDesk));
            // 强制退出战斗
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ForceExitFight>(CMD_Lobby.CMD_SC_Lobby_ForceExitFight, RespForceExitFight));
            // 初始化数据，断线重连用
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_InitData>(CMD_Lobby.CMD_SC_Lobby_InitData, RespInitData));
            // 房主改变
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_DeskOwnerChanged>(CMD_Lobby.CMD_SC_Lobby_DeskOwnerChanged, RespDeskOwnerChanged));
            // 桌面聊天
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_RcvDeskShortMsg>(CMD_Lobby.CMD_SC_Lobby_RcvDeskShortMsg, RespBubbleChat));
            // 重排战斗坐标
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_SortSeatersBeforeFight>(CMD_Lobby.CMD_SC_Lobby_SortSeatersBeforeFight, RespSortSeaters));
            // 快速进入房间
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_QuickEnterDesk>(CMD_Lobby.CMD_SC_Lobby_QuickEnterDesk, RespQuickEnterDesk));
            // 添加机器人
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_AddRobotToSeat>(CMD_Lobby.CMD_SC_Lobby_AddRobotToSeat, RespAddRobotToSeat));
            // 清空位置
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ClearSeat>(CMD_Lobby.CMD_SC_Lobby_ClearSeat, RespClearSeat));
            // 换角色
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ChangeCha>(CMD_Lobby.CMD_SC_Lobby_ChangeCha, RespChangeCha));
            // 改变阵营
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ChangeGroup>(CMD_Lobby.CMD_SC_Lobby_ChangeGroup, RespChangeTeam));
            // 改变房间密码
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ChangeDeskPwd>(CMD_Lobby.CMD_SC_Lobby_ChangeDeskPwd, RespChangeDeskPwd));
            // 更改房间备注
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ChangeDeskMemo>(CMD_Lobby.CMD_SC_Lobby_ChangeDeskMemo, RespChangeDeskMemo));
            // 换场景
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ChangeMapAndMaxTurn>(CMD_Lobby.CMD_SC_Lobby_ChangeMapAndMaxTurn, RespChangeMapAndMaxTurn));
            // 获取可邀请玩家
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_GetCanInvitePlayerList>(CMD_Lobby.CMD_SC_Lobby_GetCanInvitePlayerList, RespGetCanInvitePlayerList));
            // 邀请
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_InviteToDesk>(CMD_Lobby.CMD_SC_Lobby_InviteToDesk, RespInviteToDesk));
            // 被邀请
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_RcvInvition>(CMD_Lobby.CMD_SC_Lobby_RcvInvition, RespRcvInvition));
            // 接受邀请
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ApproveInvition>(CMD_Lobby.CMD_SC_Lobby_ApproveInvition, RespApproveInvition));
            // 拒绝邀请
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_RefuseInvition>(CMD_Lobby.CMD_SC_Lobby_RefuseInvition, RespRefuseInvition));
            // 邀请已被拒绝
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_InvitionIsRefused>(CMD_Lobby.CMD_SC_Lobby_InvitionIsRefused, RespInvitionIsRefused));
            // 观战
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_EnterDesk4Watch>(CMD_Lobby.CMD_SC_Lobby_EnterDesk4Watch, RespEnterDesk4Watch));
            // 进入匹配大厅
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_EnterJJLobby>(CMD_Lobby.CMD_SC_Lobby_EnterJJLobby, RespEnterMatchingLobby));
            // 退出匹配大厅
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ExitJJLobby>(CMD_Lobby.CMD_SC_Lobby_ExitJJLobby, RespExitMatchingLobby));
            // 坐席网络开关状态变化
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_NetStatusChanged>(CMD_Lobby.CMD_SC_Lobby_NetStatusChanged, RespNetStatusChanged));
            // 输入密码增加搜索
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_SearchDesksWithPwd>(CMD_Lobby.CMD_SC_Lobby_SearchDesksWithPwd, RespSearchDesksWithPwd));
            // 换角色消耗拆炸弹道具
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ChangeChaAndDecTicket>(CMD_Lobby.CMD_SC_Lobby_ChangeChaAndDecTicket, RespChangeChaAndDecTicket));
            // 禁用角色
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_ForbidCha>(CMD_Lobby.CMD_SC_Lobby_ForbidCha, RespForbidCha));
            // 获取房间角色禁用列表
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Lobby_GetDeskForbidChas>(CMD_Lobby.CMD_SC_Lobby_GetDeskForbidChas, RespGetDeskForbidChas));
        }

        /// <summary>
        /// 发送开创房间
        /// </summary>
        /// <param name="lobbyPattern">类型</param>
        /// <param name="mapId">地图ID</param>
        /// <param name="chaId">角色ID</param>
        /// <param name="maxTurnCnt">最大轮数</param>
        /// <param name="deskName">房间名称</param>
        /// <param name="isSameCha">是否同角色可进入</param>
        /// <param name="pwd">房间密码</param>
        /// <param name="memo">房间备注</param>
        /// <param name="isFair">是否公平</param>
        /// <param name="cb">回调函数</param>
        public void ReqCreateDesk(Lobby_LobbyPattern lobbyPattern, int mapId, int chaId, int maxTurnCnt, string deskName,
            bool isSameCha, string pwd, string memo, bool isFair, Action<SC_Lobby_CreateDesk> cb)
        {
            // The callback is stored before sending, so a reply is always matched to the most
            // recent ReqCreateDesk caller.
            mCreateDeskCb = cb;
            // OutToken is always sent empty from here. The remaining fields map one-to-one onto
            // the method's parameters.
            var deskOption = new Lobby_CreateDeskOption
            {
                OutToken = string.Empty,
                LobbyPattern = lobbyPattern,
                MapId = mapId,
                DeskName = deskName,
                ChaId = chaId,
                MaxTurnCnt = maxTurnCnt,
                AllowSameCha = isSameCha,
                Pwd = pwd,
                Memo = memo,
                IsFair = isFair
            };
            var cmd = new CS_Lobby_CreateDesk { Option = deskOption };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_CreateDesk, cmd);
        }
        /// <summary>
        /// The callback runs before the desk model is updated. Inside the callback, CurDeskModel
        /// and SelfSeatId therefore still hold their values from before creation.
        /// </summary>
        private void RespCreateDesk(SocketSvc socketSvc, string cmdId, SC_Lobby_CreateDesk protoData)
        {
            // The callback is invoked on both success and failure. No toast is shown here on
            // failure, so any error display is left to the callback.
            if (mCreateDeskCb != null)
            {
                mCreateDeskCb(protoData);
                mCreateDeskCb = null;
            }

            // 请求成功
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // On success the creator's own desk data and seat replace the current model before
                // SelfCreateDesk is dispatched, so event listeners see the new desk.
                CurDeskModel.UpdateData(protoData.DeskData);
                SelfSeatId = protoData.SeatId;

                // 通知进入房间
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.SelfCreateDesk, null);
            }
        }
        /// <summary>
        /// 查询房间
        /// </summary>
        /// <param name="option">查询选项</param>
        /// <param name="cb">回调函数</param>
        public void ReqSearchDesks(LobbySvc.ReqSearchDesksOption option, Action<SC_Lobby_SearchDesks> cb)
        {
            // Only Pattern, DeskName and Pwd from the option are copied into the wire request
            // built below.
            mSearchDesksCb = cb;

            var req = new Lobby_SearchDesksOption();
            req.Pattern = option.Pattern;
            req.DeskName = option.DeskName;
            req.Pwd = option.Pwd;

            var cmd = new CS_Lobby_SearchDesks { Option = req };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_SearchDesks, cmd);
        }
        /// <summary>
        /// On success, new desks are merged into SearchDeskDic, and only then is the callback
        /// invoked, so it can read the updated dictionary.
        /// </summary>
        private void RespSearchDesks(SocketSvc socketSvc, string cmdId, SC_Lobby_SearchDesks protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                foreach (var baseData in protoData.DeskDataList)
                {
                    // Ids already in the cache are skipped, so a desk's entry keeps the data from
                    // the first search that returned it until Clear() runs.
                    if (!SearchDeskDic.ContainsKey(baseData.DeskId))
                    {
                        var model = new DeskBaseModel();
                        model.UpdateData(baseData);
                        SearchDeskDic.Add(baseData.DeskId, model);
                    }
                }
            }
            else
            {
                // On failure a toast is shown here, and the callback still runs afterwards with
                // the failed reply.
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }


            if (mSearchDesksCb != null)
            {
                mSearchDesksCb(protoData);
                mSearchDesksCb = null;
            }
        }
        /// <summary>
        /// 输入房间密码增加搜索房间
        /// </summary>
        /// <param name="pwd">房间密码</param>
        /// <param name="cb">回调函数</param>
        public void ReqSearchDesksWithPwd(string pwd, Action<SC_Lobby_SearchDesksWithPwd> cb)
        {
            // This search result is not merged into SearchDeskDic. The reply reaches the caller
            // only through this callback.
            mSearchDesksWithPwdCb = cb;

            var cmd = new CS_Lobby_SearchDesksWithPwd { Pwd = pwd };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_SearchDesksWithPwd, cmd);
        }
        private void RespSearchDesksWithPwd(SocketSvc socketSvc, string cmdId, SC_Lobby_SearchDesksWithPwd protoData)
        {
            // Failure shows a toast. Success has no side effect here beyond passing the reply to
            // the callback.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mSearchDesksWithPwdCb != null)
            {
                mSearchDesksWithPwdCb(protoData);
                mSearchDesksWithPwdCb = null;
            }
        }

        /// <summary>
        /// 发送进入房间
        /// </summary>
        /// <param name="deskId">桌ID</param>
        /// <param name="cb">回调函数</param>
        public void ReqEnterDesk(ulong deskId, int chaId, Action<SC_Lobby_EnterDesk> cb)
        {
            // chaId is the character the player will use in the desk and is sent along with the
            // desk id.
            mEnterDeskCb = cb;
            CS_Lobby_EnterDesk cmd = new CS_Lobby_EnterDesk { DeskId = deskId, ChaId = chaId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_EnterDesk, cmd);
        }
        /// <summary>
        /// Handles only the local player's own entry. Other players joining arrive through
        /// RespOtherEnterDesk instead.
        /// </summary>
        private void RespSelfEnterDesk(SocketSvc socketSvc, string cmdId, SC_Lobby_EnterDesk protoData)
        {
            // 请求成功
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // The model and seat are set first, then old chat is cleared, then SelfEnterDesk
                // is dispatched, so listeners find a consistent new desk with an empty chat list.
                CurDeskModel.UpdateData(protoData.DeskData);
                SelfSeatId = protoData.SeatId;
                ClearLobbyChat();

                // 通知进入房间
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.SelfEnterDesk, null);
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            // 唤回
            if (mEnterDeskCb != null)
            {
                // The callback runs after the model update and event, and it runs on failure too,
                // after the toast.
                mEnterDeskCb(protoData);
                mEnterDeskCb = null;
            }
        }
        /// <summary>
        /// 发送退出房间
        /// </summary>
        public void ReqExitDesk()
        {
            // The request carries no fields. The server identifies the leaving player from the
            // connection, and the result arrives in RespExitDesk.
            var cmd = new CS_Lobby_ExitDesk();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ExitDesk, cmd);
        }
        /// <summary>
        /// Failed replies are ignored silently here, with no toast and no event.
        /// </summary>
        private void RespExitDesk(SocketSvc socketSvc, string cmdId, SC_Lobby_ExitDesk protoData)
        {
            // 请求成功
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // Because seat ids are compared, this relies on SelfSeatId being current; a team
                // change updates it in RespChangeTeam. The local player's own seat is not removed
                // from the model here. Instead DestroyCurRoom tells listeners to leave the room.
                if (SelfSeatId == protoData.SeatId) // 自已退出
                {
                    EDestroyCurRoomReason reason = EDestroyCurRoomReason.SelfExit;
                    // ReasonId 0 or any unlisted value gives SelfExit, 1 gives SysKick and 2 gives
                    // OwnerKick. For example, ReasonId 2 skips the first two checks and sets
                    // OwnerKick.
                    if (protoData.ReasonId == 0)
                    {
                        reason = EDestroyCurRoomReason.SelfExit;
                    }
                    if (protoData.ReasonId == 1)
                    {
                        reason = EDestroyCurRoomReason.SysKick;
                    }
                    else if (protoData.ReasonId == 2)
                    {
                        reason = EDestroyCurRoomReason.OwnerKick;
                    }
                    Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.DestroyCurRoom,
                        new DestroyCurRoomEventData { Reason = reason});
                }
                else // 他人退出
                {
                    // The seat is removed from the model before SeaterExitRoom is dispatched, so
                    // listeners already see the seat as empty.
                    CurDeskModel.RemoveSeaterModel(protoData.SeatId);
                    Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.SeaterExitRoom, new SeaterExitRoomEventData() { SeatId = protoData.SeatId });
                }
            }
        }
        public void RespOtherEnterDesk(SocketSvc socketSvc, string cmdId, SC_Lobby_OtherEnterDesk protoData)
        {
            // The seat id comes from the pushed seater data itself. The model is keyed by that id,
            // and the id is also passed in the event.
            var seater = new SeaterModel(protoData.OtherSeater);
            CurDeskModel.AddSeaterModel(seater.SeatId, seater);
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.OtherSeaterEnterRoom,
                new OtherSeaterEnterRoomEventData { SeatId = seater.SeatId });
        }
        /// <summary>
        /// 发送举手
        /// </summary>
        public void ReqHandup()
        {
            // The result for every seat, including the local one, arrives through RespHandup.
            var cmd = new CS_Lobby_Handup();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_Handup, cmd);
        }
        public void RespHandup(SocketSvc socketSvc, string cmdId, SC_Lobby_Handup protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // The event is dispatched even when the seat is not in the local model. In that
                // case only the model update is skipped.
                var seater = CurDeskModel.GetSeaterModel(protoData.SeatId);
                if (seater != null)
                {
                    seater.Status = PlayerStatus.Handup;
                }
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.HandUpOrDown,
                    new HandUpOrDownEventData { SeatId = protoData.SeatId, IsHandUp = true});
            }
        }
        /// <summary>
        /// 发送放手
        /// </summary>
        public void ReqHanddown()
        {
            // Mirrors ReqHandup. The result arrives in RespHanddown.
            var cmd = new CS_Lobby_Handdown();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_Handdown, cmd);
        }
        public void RespHanddown(SocketSvc socketSvc, string cmdId, SC_Lobby_Handdown protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // Lowering the hand returns the seat to Seated. As with hand-up, the event fires
                // even if the seat is not found.
                var seater = CurDeskModel.GetSeaterModel(protoData.SeatId);
                if (seater != null)
                {
                    seater.Status = PlayerStatus.Seated;
                }
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.HandUpOrDown,
                    new HandUpOrDownEventData { SeatId = protoData.SeatId, IsHandUp = false});
            }
        }
        /// <summary>
        /// Pushed by the server. Both branches dispatch DestroyCurRoom, and only the reason and the
        /// extra toast differ.
        /// </summary>
        public void RespDestroyDesk(SocketSvc socketSvc, string cmdId, SC_Lobby_DestroyDesk protoData)
        {
            var data = new DestroyCurRoomEventData();
            // 状态为1表示销毁原因是半小时没操作，0是正常销毁
            if(protoData.DestroyState == 1)
            {
                // DestroyState 1 maps to FightForceDestroy and also shows the client-side
                // FightForceTickOut toast. Any other value maps to Destory with no toast.
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.DestroyCurRoom,
                    new DestroyCurRoomEventData { Reason = EDestroyCurRoomReason.FightForceDestroy});
                AppEnv.Instance.TopGUI.ToastMgr.ShowClientError(ClientError.FightForceTickOut);
            }
            else
            {
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.DestroyCurRoom,
                    new DestroyCurRoomEventData { Reason = EDestroyCurRoomReason.Destory});
            }
        }

        /// <summary>
        /// 发送强制退出战斗
        /// </summary>
        /// <param name="cb">回调函数</param>
        public void ReqForceExitFight(bool isSurrender, Action<SC_Lobby_ForceExitFight> cb)
        {
            // isSurrender is forwarded unchanged to the server.
            mForceExitFightCb = cb;
            CS_Lobby_ForceExitFight cmd = new CS_Lobby_ForceExitFight();
            cmd.IsSurrender = isSurrender;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ForceExitFight, cmd);
        }
        /// <summary>
        /// Unlike most handlers here, the callback runs before the error toast is shown.
        /// </summary>
        private void RespForceExitFight(SocketSvc socketSvc, string cmdId, SC_Lobby_ForceExitFight protoData)
        {
            // 唤回
            if (mForceExitFightCb != null)
            {
                mForceExitFightCb(protoData);
                mForceExitFightCb = null;
            }

            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
        }

        /// <summary>
        /// The reconnect path. It replaces the desk model and seat without checking ErrCode and
        /// without dispatching any event, so screens must read the state themselves.
        /// </summary>
        private void RespInitData(SocketSvc socketSvc, string cmdId, SC_Lobby_InitData protoData)
        {
            CurDeskModel.UpdateData(protoData.DeskData);
            SelfSeatId = protoData.SelfSeatId;
        }

        /// <summary>
        /// Only the owner id in the base model is changed, and the new owner id is then broadcast
        /// in ChangeDeskOwner.
        /// </summary>
        private void RespDeskOwnerChanged(SocketSvc socketSvc, string cmdId, SC_Lobby_DeskOwnerChanged protoData)
        {
            CurDeskModel.DeskBaseModel.OwnerPlayerId = protoData.DeskOwnerId;
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ChangeDeskOwner,
                new ChangeDeskOwnerData { NewOwnerPlayerId = protoData.DeskOwnerId });
        }

        /// <summary>
        /// The text is run through WordFilter with "*" as the replacement before sending, so other
        /// players receive only the filtered text.
        /// </summary>
        public void ReqBubbleChat(int seatId, string text)
        {
            var filterText = string.Empty;
            WordFilter.filter(text, out filterText, 1, false, false, "*");

            // The seat id passed in is packed with the filtered text into one serialized ChatMsg,
            // which the receiver deserializes in RespBubbleChat.
            var msg = new ChatMsg(seatId, filterText);
            CS_Lobby_SendDeskShortMsg cmd = new CS_Lobby_SendDeskShortMsg();
            cmd.Msg = msg.Serialize();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_SendDeskShortMsg, cmd);
        }

        /// <summary>
        /// Every received message is appended to LobbyChatList and then dispatched on the fight
        /// notification center rather than the community one.
        /// </summary>
        private void RespBubbleChat(SocketSvc socketSvc, string cmdId, SC_Lobby_RcvDeskShortMsg protoData)
        {
            var msg = new ChatMsg();
            msg.Deserialize(protoData.Msg);
            LobbyChatList.Add(msg);
            Singleton<FightNotificationCenter>.Instance.Dispatch(EFightEventId.Chat, new ChatEventData { SeatId = msg.SeatId, Content = msg.Text });
        }

        /// <summary>
        /// The sorted order is only forwarded in the SortedSeater event. CurDeskModel's seats are
        /// not reordered here.
        /// </summary>
        private void RespSortSeaters(SocketSvc socketSvc, string cmdId, SC_Lobby_SortSeatersBeforeFight protoData)
        {
            Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.SortedSeater,
                new SortedSeaterData{ SortedList = protoData.SortedSeaters });
        }

        /// <summary>
        /// Reuses the search option type, so quick entry filters by pattern, desk name and password
        /// in the same way as ReqSearchDesks. The character id is sent in the outer command.
        /// </summary>
        public void ReqQuickEnterDesk(int charId, Lobby_LobbyPattern pattern, string deskName, string pwd, Action<SC_Lobby_QuickEnterDesk> cb)
        {
            _QuickEnterDeskCb = cb;
            var cmd = new CS_Lobby_QuickEnterDesk();
            cmd.Option = new Lobby_SearchDesksOption
            {
                Pattern = pattern,
                DeskName = deskName,
                Pwd = pwd
            };
            cmd.ChaId = charId;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_QuickEnterDesk, cmd);
        }
        // 快速进入房间
        private void RespQuickEnterDesk(SocketSvc socketSvc, string cmdId, SC_Lobby_QuickEnterDesk protoData)
        {
            // A toast is shown on failure. On success nothing is applied here, so any desk state
            // has to come from other messages or from the callback.
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (_QuickEnterDeskCb != null)
            {
                _QuickEnterDeskCb(protoData);
                _QuickEnterDeskCb = null;
            }

        }

        // 添加机器人，仅当桌主可用
        public void ReqAddRobotToSeat(int seatId, AILevel degree)
        {
            // The character id is fixed here and is not taken from the caller. The seat and AI
            // level come from the arguments.
            CS_Lobby_AddRobotToSeat cmd = new CS_Lobby_AddRobotToSeat();
            cmd.ChaId = 100;
            cmd.SeatId = seatId;
            cmd.AILevel = degree;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_AddRobotToSeat, cmd);
        }

        private void RespAddRobotToSeat(SocketSvc socketSvc, string cmdId, SC_Lobby_AddRobotToSeat protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                
            }
        }

        // 清空位置，仅当桌主可用
        public void ReqClearSeat(int seatId)
        {
            // Sends only the seat index. The reply handler applies no local change.
            CS_Lobby_ClearSeat cmd = new CS_Lobby_ClearSeat { SeatId = seatId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ClearSeat, cmd);
        }

        private void RespClearSeat(SocketSvc socketSvc, string cmdId, SC_Lobby_ClearSeat protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {

            }
        }

        // 换角色
        public void ReqChangeCha(int chaId, Action<SC_Lobby_ChangeCha> cb = null)
        {
            // The callback is optional, and a null argument also clears any earlier pending
            // callback of this kind.
            mChangeChaCb = cb;
            CS_Lobby_ChangeCha cmd = new CS_Lobby_ChangeCha { ChaId = chaId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ChangeCha, cmd);
        }

        /// <summary>
        /// Character changes of any seat arrive here, so the model update and the ChangeCha event
        /// apply to other players too. The callback is meant for the local requester.
        /// </summary>
        private void RespChangeCha(SocketSvc socketSvc, string cmdId, SC_Lobby_ChangeCha protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                var seater = CurDeskModel.GetSeaterModel(protoData.SeatId);
                if (seater != null)
                {
                    // The seat's character entity is rebuilt from the reply's character info
                    // rather than changed in place.
                    seater.CharacterEntity = new CharacterEntity(protoData.ChaInfo);
                    Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ChangeCha,
                        new ChangeChaEventData { SeatId = protoData.SeatId });
                }
            }

            if (mChangeChaCb != null)
            {
                // The slot is cleared before the callback is invoked, so a callback that starts
                // another ReqChangeCha keeps its newly stored callback.
                var action = mChangeChaCb;
                mChangeChaCb = null;
                action(protoData);
            }
        }

        // 换阵营
        public void ReqChangeTeam(Action<SC_Lobby_ChangeGroup> cb)
        {
            // The request carries no target. The server picks the destination seat, which comes
            // back as ToSeatId.
            changeTeamCb = cb;
            var cmd = new CS_Lobby_ChangeGroup();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ChangeGroup, cmd);
        }

        /// <summary>
        /// A move is applied by re-keying the same seater object from FromSeatId to ToSeatId in the
        /// desk model.
        /// </summary>
        private void RespChangeTeam(SocketSvc socketSvc, string cmdId, SC_Lobby_ChangeGroup protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                var fromId = protoData.FromSeatId;
                var toId = protoData.ToSeatId;

                var seater = CurDeskModel.GetSeaterModel(fromId);
                if (seater == null)
                    return;

                // When the local player is the one moving, SelfSeatId follows the move so later
                // self/other checks use the new seat.
                if (fromId == SelfSeatId)
                {
                    SelfSeatId = toId;
                }

                // The seater's own SeatId is updated before it is stored under toId, so the model
                // key and the object's id stay the same.
                seater.SeatId = toId;
                // The seater is added under the new id before the old key is removed, so it is
                // present in the model throughout the move.
                CurDeskModel.AddSeaterModel(toId, seater);
                CurDeskModel.RemoveSeaterModel(fromId);
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ChangeSeat,
                    new ChangeSeatEventData { FromId = fromId, ToId = toId });
            }

            if (changeTeamCb != null)
            {
                changeTeamCb(protoData);
                changeTeamCb = null;
            }
        }

        // 更换房间密码
        public void ReqChangeDeskPwd()
        {
            // The server generates the new password, and the reply handler does not read a
            // password from the reply.
            var cmd = new CS_Lobby_ChangeDeskPwd { NewPwd = string.Empty}; // 前端传空，由后端生产随机密码
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ChangeDeskPwd, cmd);
        }

        private void RespChangeDeskPwd(SocketSvc socketSvc, string cmdId, SC_Lobby_ChangeDeskPwd protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                CurDeskModel.DeskBaseModel.Pwd = string.Empty;
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ChangeDeskPwd, null);
            }
        }

        // 更改房间备注
        public void ReqChangeDeskMemo(string newMemo)
        {
            var cmd = new CS_Lobby_ChangeDeskMemo{ NewMemo = newMemo };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ChangeDeskMemo, cmd);
        }

        private void RespChangeDeskMemo(SocketSvc socketSvc, string cmdId, SC_Lobby_ChangeDeskMemo protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                // The memo is taken from the server reply rather than from the request argument.
                CurDeskModel.DeskBaseModel.Memo = protoData.NewMemo;
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ChangeDeskMemo, null);
            }
        }

        // 换场景
        public void ReqChangeMapAndMaxTurn(int mapId, int maxTurn)
        {
            var cmd = new CS_Lobby_ChangeMapAndMaxTurn { MapId = mapId, MaxTurn = maxTurn };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ChangeMapAndMaxTurn, cmd);
        }

        /// <summary>
        /// Both values are taken from the reply, so the model shows what the server accepted rather
        /// than what was requested.
        /// </summary>
        private void RespChangeMapAndMaxTurn(SocketSvc socketSvc, string cmdId, SC_Lobby_ChangeMapAndMaxTurn protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                CurDeskModel.DeskBaseModel.MaxTurnCnt = protoData.MaxTurn;
                CurDeskModel.DeskBaseModel.MapId = protoData.MapId;
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ChangeMapAndTurn, null);
            }
        }

        // 禁用角色
        public void ReqForbidCha(int chaId, Action<bool> cb)
        {
            // The callback receives only a success flag, not the reply itself.
            mForbidChaCb = cb;
            var cmd = new CS_Lobby_ForbidCha { ChaId = chaId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ForbidCha, cmd);
        }
        private void RespForbidCha(SocketSvc session, string cmdId, SC_Lobby_ForbidCha protoData)
        {
            // The flag is computed once and used both to decide on the toast and as the callback
            // argument.
            var succ = ErrInfo.CheckIsSucc(protoData.ErrCode);
            if (!succ)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            if (mForbidChaCb != null)
            {
                // The slot is cleared before the call, as in RespChangeCha, so the callback can
                // start a new ReqForbidCha safely.
                var callback = mForbidChaCb;
                mForbidChaCb = null;
                callback(succ);
            }
        }

        // 获取房间角色禁用列表
        public void ReqGetDeskForbidChas(ulong deskId, Action<SC_Lobby_GetDeskForbidChas> cb)
        {
            // Any desk id may be queried, not only the current desk's.
            mGetDeskForbidChasCb = cb;
            var cmd = new CS_Lobby_GetDeskForbidChas{ DeskId = deskId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_GetDeskForbidChas, cmd);
        }
        private void RespGetDeskForbidChas(SocketSvc session, string cmdId, SC_Lobby_GetDeskForbidChas protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                // The current model is updated only when the reply is for the desk the player is
                // in. Lookups for other desks reach only the event and the callback.
                if (CurDeskModel.DeskBaseModel.DeskId == protoData.DeskId)
                {
                    CurDeskModel.UpdateForbisChaIdList(protoData.ForbidChaIdList);
                }
                if (Event_OnDeskFOrbidChasChanged != null)
                {
                    Event_OnDeskFOrbidChasChanged(protoData);
                }
            }
            // The callback runs on both success and failure, after the model update and the event.
            if (mGetDeskForbidChasCb != null)
            {
                var callback = mGetDeskForbidChasCb;
                mGetDeskForbidChasCb = null;
                callback(protoData);
            }
        }

        // 获取可邀请玩家
        public void ReqGetCanInvitePlayerList(Action<List<Lobby_PlayerToInvite>> cb)
        {
            // The reply carries no result handling beyond this callback.
            mGetCanInvitePlayerListCb = cb;
            var cmd = new CS_Lobby_GetCanInvitePlayerList();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_GetCanInvitePlayerList, cmd);
        }

        /// <summary>
        /// ErrCode is not checked and no toast is shown. The callback receives the player list as
        /// delivered.
        /// </summary>
        private void RespGetCanInvitePlayerList(SocketSvc socketSvc, string cmdId, SC_Lobby_GetCanInvitePlayerList protoData)
        {
            if (mGetCanInvitePlayerListCb != null)
            {
                var callback = mGetCanInvitePlayerListCb;
                mGetCanInvitePlayerListCb = null;
                callback(protoData.PlayerList);
            }
        }

        // 邀请
        public void ReqInviteToDesk(string toPlayerId, ulong deskId, Action cb)
        {
            // The callback takes no arguments, so callers learn the outcome only through the toast
            // shown on failure.
            mInviteToDeskCb = cb;
            var cmd = new CS_Lobby_InviteToDesk { ToPlayerId = toPlayerId, DeskId = deskId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_InviteToDesk, cmd);
        }

        /// <summary>
        /// The callback runs whether or not the invitation was accepted by the server.
        /// </summary>
        private void RespInviteToDesk(SocketSvc socketSvc, string cmdId, SC_Lobby_InviteToDesk protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mInviteToDeskCb != null)
            {
                var callback = mInviteToDeskCb;
                mInviteToDeskCb = null;
                callback();
            }
        }

        /// <summary>
        /// 被玩家邀请
        /// </summary>
        public event Action<SC_Lobby_RcvInvition> PlayerInviteYouToRoomEvent;
        /// <summary>
        /// Pushed by the server when another player invites the local one. It reaches listeners
        /// only through PlayerInviteYouToRoomEvent.
        /// </summary>
        private void RespRcvInvition(SocketSvc socketSvc, string cmdId, SC_Lobby_RcvInvition protoData)
        {
            // While BeInviteTimeLimit is later than now, incoming invitations are dropped without
            // raising PlayerInviteYouToRoomEvent. Clear() lifts it, which lets invitations
            // through again.
            if (BeInviteTimeLimit > TimeSvc.Instance.Now()) // 已被屏蔽邀请
            {
                return;
            }
            if (PlayerInviteYouToRoomEvent != null)
            {
                PlayerInviteYouToRoomEvent(protoData);
            }
        }
        // 接受邀请
        public void ReqApproveInvition(string fromPlayerId, ulong deskId, Action cb)
        {
            // Both the inviter and the desk id are sent.
            mApproveInvitionCb = cb;
            var cmd = new CS_Lobby_ApproveInvition { FromPlayerId = fromPlayerId, DeskId = deskId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ApproveInvition, cmd);
        }

        /// <summary>
        /// On success no desk state is applied here, so entering the desk depends on other messages
        /// or on the callback.
        /// </summary>
        private void RespApproveInvition(SocketSvc socketSvc, string cmdId, SC_Lobby_ApproveInvition protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mApproveInvitionCb != null)
            {
                var callback = mApproveInvitionCb;
                mApproveInvitionCb = null;
                callback();
            }
        }

        // 拒绝邀请
        public void ReqRefuseInvition(string fromPlayerId, Action cb)
        {
            // Only the inviter id is sent. No desk id is needed to refuse.
            mRefuseInvitionCb = cb;
            var cmd = new CS_Lobby_RefuseInvition { FromPlayerId = fromPlayerId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_RefuseInvition, cmd);
        }

        /// <summary>
        /// The same pattern as RespApproveInvition: a toast on failure, then an argument-less
        /// callback either way.
        /// </summary>
        private void RespRefuseInvition(SocketSvc socketSvc, string cmdId, SC_Lobby_RefuseInvition protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mRefuseInvitionCb != null)
            {
                var callback = mRefuseInvitionCb;
                mRefuseInvitionCb = null;
                callback();
            }
        }

        // 邀请已被拒绝
        private void RespInvitionIsRefused(SocketSvc socketSvc, string cmdId, SC_Lobby_InvitionIsRefused protoData)
        {
            string playerId = protoData.ToPlayerId;
        }
       
        // 解身角色，扣除道具
        Action<SC_Lobby_ChangeChaAndDecTicket> _ChangeChaAndDecTicket = null;
        /// <summary>
        /// A separate request from ReqChangeCha, with its own callback slot, reply type and
        /// handler.
        /// </summary>
        public void ReqChangeChaAndDecTicket(int chaId, Action<SC_Lobby_ChangeChaAndDecTicket> cb)
        {
            _ChangeChaAndDecTicket = cb;
            CS_Lobby_ChangeChaAndDecTicket cmd = new CS_Lobby_ChangeChaAndDecTicket { ChaId = chaId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ChangeChaAndDecTicket, cmd);
        }
        /// <summary>
        /// On success the seat's character entity is rebuilt from the reply and ChangeCha is
        /// dispatched. On failure a toast is shown. The callback runs in both cases.
        /// </summary>
        private void RespChangeChaAndDecTicket(SocketSvc socketSvc, string cmdId, SC_Lobby_ChangeChaAndDecTicket protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                var seater = GetSeaterModel(protoData.SeatId);
                seater.CharacterEntity = new CharacterEntity(protoData.ChaInfo);
                Singleton<CommunityNotificationCenter>.Instance.Dispatch(ECmtEventId.ChangeCha,
                    new ChangeChaEventData { SeatId = protoData.SeatId});
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (_ChangeChaAndDecTicket != null)
            {
                _ChangeChaAndDecTicket(protoData);
                _ChangeChaAndDecTicket = null;
            }
        }

        // 观战
        Action<SC_Lobby_EnterDesk4Watch> _enterDesk4Watch = null;
        /// <summary>
        /// Watch entry uses its own request and reply types, but it fills the same CurDeskModel and
        /// SelfSeatId as a normal entry.
        /// </summary>
        public void ReqEnterDesk4Watch(ulong deskId, Action<SC_Lobby_EnterDesk4Watch> cb)
        {
            _enterDesk4Watch = cb;
            var cmd = new CS_Lobby_EnterDesk4Watch { DeskId = deskId };
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_EnterDesk4Watch, cmd);
        }
        /// <summary>
        /// Unlike RespSelfEnterDesk, this neither clears LobbyChatList nor dispatches an enter
        /// event. The callback is the only notification.
        /// </summary>
        private void RespEnterDesk4Watch(SocketSvc socketSvc, string cmdId, SC_Lobby_EnterDesk4Watch protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                CurDeskModel.UpdateData(protoData.DeskData);
                SelfSeatId = protoData.SeatId;
            }
            else
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (_enterDesk4Watch != null)
            {
                _enterDesk4Watch(protoData);
                _enterDesk4Watch = null;
            }
        }

        // 进入匹配大厅
        Action<SC_Lobby_EnterJJLobby> _enterMatchingLobby = null;
        /// <summary>
        /// The pattern chosen here is sent as the single field of the request.
        /// </summary>
        public void ReqEnterMatchingLobby(Lobby_LobbyPattern pattern, Action<SC_Lobby_EnterJJLobby> cb)
        {
            _enterMatchingLobby = cb;
            var cmd = new CS_Lobby_EnterJJLobby();
            cmd.Pattern = pattern;
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_EnterJJLobby, cmd);
        }
	    /// <summary>
	    /// The callback runs for any reply. Callers must check ErrCode, since this handler shows no
	    /// toast.
	    /// </summary>
	    public void RespEnterMatchingLobby(SocketSvc socketSvc, string cmdId, SC_Lobby_EnterJJLobby protoData)
	    {
	        if (ErrInfo.CheckIsSucc(protoData.ErrCode))
	        {
	        }

	        if (_enterMatchingLobby != null)
	        {
	            _enterMatchingLobby(protoData);
                _enterMatchingLobby = null;
            }
	    }
        // 退出匹配大厅
        public event Action<SC_Lobby_ExitJJLobby> ExitMatchingLobbyEvent; 
        /// <summary>
        /// Has no callback slot. The reply is broadcast through ExitMatchingLobbyEvent to every
        /// subscriber.
        /// </summary>
        public void ReqExitMatchingLobby()
        {
            var cmd = new CS_Lobby_ExitJJLobby();
            NetSvc.SocketSvcInstance.SendProtoData(CMD_Lobby.CMD_CS_Lobby_ExitJJLobby, cmd);
        }

        /// <summary>
        /// Invokes every subscriber of ExitMatchingLobbyEvent with the raw reply. It does no error
        /// check and changes no state.
        /// </summary>
        public void RespExitMatchingLobby(SocketSvc socketSvc, string cmdId, SC_Lobby_ExitJJLobby protoData)
        {
            if (ExitMatchingLobbyEvent != null)
            {
                ExitMatchingLobbyEvent(protoData);
            }
        }

        // 坐席网络开关状态变化
        private void RespNetStatusChanged(SocketSvc socketSvc, string cmdId, SC_Lobby_NetStatusChanged protoData)
        {
            // Seats not present in the local model are ignored.
            if (CurDeskModel != null)
            {
                var seater = CurDeskModel.GetSeaterModel(protoData.SeatId);
                if (seater != null)
                {
                    // The numeric status from the message is cast straight to ENetStatus.
                    seater.NetStatus = (ENetStatus)protoData.NetStatus;
                }
            }
        }
        #endregion
        /// <summary>
        /// 请求搜索房间选项
        /// </summary>
        public struct ReqSearchDesksOption
        {
            /// <summary>
            /// All fields are readonly, so an option is fixed once it is built. A
            /// default-constructed value leaves both strings null and MaxSeatNum 0.
            /// </summary>
            public readonly Lobby_LobbyPattern Pattern;
            public readonly string DeskName;
            public readonly int MaxSeatNum;
            public readonly string Pwd;

            /// <summary>
            /// maxSeatNum defaults to 4 when omitted. Password and desk name are stored exactly as
            /// given.
            /// </summary>
            public ReqSearchDesksOption(Lobby_LobbyPattern pattern, string deskName, string pwd, int maxSeatNum = 4)
            {
                Pattern = pattern;
                DeskName = deskName;
                MaxSeatNum = maxSeatNum;
                Pwd = pwd;
            }
        }
    }
}
