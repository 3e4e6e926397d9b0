/*
 * Keeps the logged-in player's entity and a few cached values on the client, and carries the
 * player protocol over the shared socket. Init registers one reply handler per server command;
 * most public Req methods build a request proto, send it, and park a one-shot callback in a field
 * that the matching Resp handler takes, clears and invokes. Handlers that concern our own player
 * update mPlayer and raise change events for listeners, and several report role data to the U8SDK
 * interface. Only RespGetPlayer sets mPlayer, and the status, all-data, upgrade and profile-edit
 * handlers read it without a null check, so a get-player reply has to arrive before them.
 */
using Acme.Client.Entities;
using Acme.Client.Net;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System;
using System.Collections.Generic;

namespace Acme.Client.Svc
{
    class PlayerSvc : Singleton<PlayerSvc>
    {
        /// <summary>
        /// The logged-in player's entity; null until the first successful get-player reply and set
        /// back to null by Clear. Callers read it through Player.
        /// </summary>
        private PlayerEntity mPlayer;
        /// <summary>
        /// Both check-in stamps are overwritten only by a get-player reply describing our own
        /// player, and both are zeroed by Clear.
        /// </summary>
        public long LastCheckinTimestamp;//最近在登陆界面显示签到信息时的时间戳,//用于签到时判断本地缓存是否正确
        public long CheckinTimestamp_NianShou;//最近在聊天界面显示年兽来袭时的时间戳,//用于签到时判断本地缓存是否正确
        /// <summary>
        /// Rewards from the latest level-up reply. RespUpgrade empties and rebuilds it each time,
        /// so it never accumulates across level-ups.
        /// </summary>
        public List<TC> UpgradeAwards = new List<TC>();
        /// <summary>
        /// Set at the end of a successful get-all-data reply from VipSvc's current level info;
        /// CurVipLevel also lets other code overwrite it.
        /// </summary>
        private int mCurVipLevel;
        /// <summary>
        /// Replaced by every get-invite-data reply, whether or not a callback was waiting.
        /// </summary>
        public SC_Player_GetInviteData MyInviteData;//我的邀请码信息

        /// <summary>
        /// One pending callback per request kind. A second request of the same kind before the
        /// reply overwrites the first callback, so only the latest caller is notified.
        /// </summary>
        private Action<SC_Player_GetInviteData> mGetInviteDataCb;
        private Action<SC_Player_UseInviteCode> mUseInviteCodeCb;
        private Action<SC_Player_CreatePlayer> mCreatePlayerCb;
        private Action<SC_Player_SelectPlayer> mSelectPlayerCb;
        private Action<SC_Player_SearchPlayers> mSearchPlayersCb;
        private Action<PlayerEntity> mGetPlayerCb;
        /// <summary>
        /// Unlike the other callbacks, this one takes no arguments and runs before the reply's
        /// error code is checked.
        /// </summary>
        private Action mGetGameAllDataCb;
        private Action mChangeHeadCb;
        private Action mChangeNickNameCb;
        private Action mModiSigDescCb;
        private Action<SC_Player_LockGlobalShortMsg> mLockGlobalShortMsgCb;

        public event Action GetAllDataFinishedEvent;
        /// <summary>
        /// The null check skips the call when nothing is subscribed, since invoking a null delegate
        /// throws NullReferenceException.
        /// </summary>
        private void RaiseGetAllDataFinishedEvent()
        {
            if (GetAllDataFinishedEvent != null) GetAllDataFinishedEvent();
        }
        /// <summary>
        /// Raised only after a successful head change and after HeadId is written, so listeners
        /// read the new value.
        /// </summary>
        public event Action MyHeadIdChanged;
        private void RaiseMyHeadIdChangedEvent()
        {
            if (MyHeadIdChanged != null) MyHeadIdChanged();
        }
        /// <summary>
        /// Raised after both NickName and Gender have been updated from a successful reply.
        /// </summary>
        public event Action MyNickNameChanged;
        private void RaiseMyNickNameChangedEvent()
        {
            if (MyNickNameChanged != null) MyNickNameChanged();
        }
        /// <summary>
        /// Raised after ChengHaoEid is updated; no callback accompanies this request, so this event
        /// is the only notice of success.
        /// </summary>
        public event Action MyChengHaoChanged;
        private void RaiseMyChenghaoChangedEvent()
        {
            if (MyChengHaoChanged != null) MyChengHaoChanged();
        }
        /// <summary>
        /// Unlike the other events, its raiser is public: code outside this class triggers it, and
        /// nothing here does.
        /// </summary>
        public event Action<PlayerEntity> PlayerIsReported;
        public void RaisePlayerIsReported(PlayerEntity player)
        {
            if (PlayerIsReported != null) PlayerIsReported(player);
        }

        public PlayerSvc(){}

        /// <summary>
        /// Must run before any request is sent. Without the registrations, replies for these
        /// commands never reach the Resp handlers below, so callbacks stay pending and mPlayer is
        /// never filled. The admin select command has no separate registration here.
        /// </summary>
        public override void Init()
        {
            //创建角色
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_CreatePlayer>((uint)CMD_Player.CMD_SC_Player_CreatePlayer, RespCreatePlayer));
            //选择角色
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_SelectPlayer>((uint)CMD_Player.CMD_SC_Player_SelectPlayer, RespSelectPlayer));
            //请求游戏所有数据
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_GetAllData>((uint)CMD_Player.CMD_SC_Player_GetAllData, RespGetAllData));
            //获取玩家数据
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_GetPlayer>((uint)CMD_Player.CMD_SC_Player_GetPlayer, RespGetPlayer));
            //获取玩家状态
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_GetPlayerStatus>((uint)CMD_Player.CMD_SC_Player_GetPlayerStatus, RespGetPlayerStatus));
            //升级
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_Upgrade>((uint)CMD_Player.CMD_SC_Player_Upgrade, RespUpgrade));
            //修改头像
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_ChangeHead>((uint)CMD_Player.CMD_SC_Player_ChangeHead, RespChangeHead));
            //修改说说内容
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_ModiSigDesc>((uint)CMD_Player.CMD_SC_Player_ModiSigDesc, RespModiSigDesc));
            //修改昵称
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_ChangeNickName>((uint)CMD_Player.CMD_SC_Player_ChangeNickName, RespChangeNickName));
            //修改称号
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_ChangeChengHao>((uint)CMD_Player.CMD_SC_Player_ChangeChengHao, RespChangeChengHao));
            //请求邀请码信息
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_GetInviteData>((uint)CMD_Player.CMD_SC_Player_GetInviteData, RespGetInviteData));
            //请求使用或提交邀请码
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_UseInviteCode>((uint)CMD_Player.CMD_SC_Player_UseInviteCode, RespUseInviteCode));
            //搜索玩家
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_SearchPlayers>((uint)CMD_Player.CMD_SC_Player_SearchPlayers, RespSearchPlayers));
            //锁定全局小喇叭的发放权限
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_Player_LockGlobalShortMsg>((uint)CMD_Player.CMD_SC_Player_LockGlobalShortMsg, RespLockGlobalShortMsg));
        }
        /// <summary>
        /// Resets the player entity, upgrade rewards and check-in stamps. CurVipLevel,
        /// PvpFreedomRanking, MyInviteData and any pending callbacks keep their values.
        /// </summary>
        public void Clear()
        {
            mPlayer = null;
            UpgradeAwards.Clear();
            LastCheckinTimestamp = 0;
            CheckinTimestamp_NianShou = 0;
        }

        /// <summary>
        /// Null before the first successful get-player reply and after Clear.
        /// </summary>
        public PlayerEntity Player { get { return mPlayer; } }
        //我的PVP自由竞技排名
        public int PvpFreedomRanking { get; set; }
        //我的Vip等級
        public int CurVipLevel
        {
            get { return mCurVipLevel; }
            set { mCurVipLevel = value; }
        }

        //已知playerId的情况下，判断是否为我自己
        public bool IsMe(string playerId)
        {
            // Returns false whenever no player is loaded, so every id, null included, counts as
            // not mine before login.
            return mPlayer != null && mPlayer.PlayerId == playerId;
        }

        // U8SDK数据统计
        public U8ExtraGameData GetU8ExtraGameData(int dType)
        {
            // Returns null instead of partial data when no player is loaded. The callers in this
            // class pass the result straight to SubmitGameData.
            if (Player == null) return null;
            Dictionary<string, System.Object> otherData = new Dictionary<string, System.Object>();
            // CreateTime goes to the DateTime(long) constructor, so it is read as a tick count of
            // 100-nanosecond units since the start of year 1.
            DateTime dtCreateTime = new DateTime(Player.CreateTime);
            otherData.Add("CreateRoleTime", Date2DateStr(dtCreateTime));

            U8ExtraGameData data = new U8ExtraGameData();
            data.dataType = dType;
            data.roleID = Player.PlayerId;
            data.serverID = NoticeSvc.Instance.CurServerInfo.Id;
            // The coin count comes from the item pool. Server id and name require NoticeSvc to
            // hold a current server.
            data.moneyNum = ItemSvc.Instance.ItemPool.GetItem(CertainItemEid.Coin).Cnt;
            data.roleLevel = Player.PlayerLv.ToString();
            data.roleName = Player.NickName;
            data.serverName = NoticeSvc.Instance.CurServerInfo.ServerName;
            data.otherData = otherData;

            return data;
        }

        //将DateTime转为字符串
        private string Date2DateStr(DateTime dateTime)
        {
            // Pads each field with zeros to a fixed width: a year of 987 becomes 0987, month 3
            // becomes 03 and second 7 becomes 07, giving a sortable text form.
            return string.Format("{0:d4}-{1:d2}-{2:d2} {3:d2}:{4:d2}:{5:d2}", dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
        }

        //生成举报用的网址
        public string GetReportUrl(PlayerEntity reportPlayer, PlayerEntity beReportPlayer, string content)
        {
            // Each party appears as nickname followed by id in parentheses, e.g. nickname Foo with
            // id 123 gives Foo(123).
            string reportNick = string.Format("{0}({1})", reportPlayer.NickName, reportPlayer.PlayerId);
            // A null or empty id on the reported player is replaced with a fixed label, so the
            // parentheses are never left empty.
            string beReportId = !string.IsNullOrEmpty(beReportPlayer.PlayerId) ? beReportPlayer.PlayerId : "机器人";
            string beReportNick = string.Format("{0}({1})", beReportPlayer.NickName, beReportId);

            // Uses the management host from SysSvc over plain http. The parameter dictionary, with
            // AppId fixed at 1, is handed to HttpGetUrl_JoinParaDict, and its result is returned.
            string url = string.Format("http://{0}/Report/WriteReport", SysSvc.Instance.Mgt_Host);
            url = HelpSvc.Instance.HttpGetUrl_JoinParaDict(url, new Dictionary<string, string>
            {
                { "AppId", "1"},
                { "SerId", NoticeSvc.Instance.CurServerInfo.SerId},
                { "Reporter", reportNick },
                { "BeReporter", beReportNick },
                { "Content", content},
           });
            return url;
        }

        //得到我的等级配置数据
        public PlayerLvInfo GetPlayerLevelInfo()
        {
            // Level info is derived from the Exp item count rather than PlayerLv, and it needs a
            // loaded player.
            return mPlayer.GetPlayerLevelInfo(ItemSvc.Instance.ItemPool.GetItemCnt(CertainItemEid.Exp));
        }

        //得到一天最大(默认)的体力数
        public int GetMaxPhyCnt()
        {
            // A base of 5 plus the current VIP level's privilege bonus; e.g. a bonus of 3 gives 8.
            return 5 + VipSvc.Instance.GetVipLvInfo().Privilege_每日魔王体力增加;
        }

        //请求获取邀请码信息
        public void ReqGetInviteData(Action<SC_Player_GetInviteData> cb)
        {
            // The callback is stored before sending so that it is already in place however quickly
            // the reply arrives.
            mGetInviteDataCb = cb;
            var proto = new CS_Player_GetInviteData();
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_GetInviteData, proto);
        }
        private void RespGetInviteData(SocketSvc socketSvc, string cmdId, SC_Player_GetInviteData protoData)
        {
            // Cached before the callback runs, so the callback and later readers see the same
            // data.
            MyInviteData = protoData;

            if (mGetInviteDataCb != null)
            {
                // The field is cleared before the call, so a callback that issues a new request of
                // the same kind keeps its new callback instead of having it wiped afterwards.
                var undoCb = mGetInviteDataCb;
                mGetInviteDataCb = null;
                undoCb(protoData);
            }
        }

        //请求使用或提交邀请码
        public void ReqUseInviteCode(string code, Action<SC_Player_UseInviteCode> cb)
        {
            mUseInviteCodeCb = cb;
            var proto = new CS_Player_UseInviteCode();
            proto.InviteCode = code;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_UseInviteCode, proto);
        }
        private void RespUseInviteCode(SocketSvc socketSvc, string cmdId, SC_Player_UseInviteCode protoData)
        {
            // Failures are toasted, but the callback still receives the reply, so callers must
            // check ErrCode themselves.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mUseInviteCodeCb != null)
            {
                var undoCb = mUseInviteCodeCb;
                mUseInviteCodeCb = null;
                undoCb(protoData);
            }
        }

        //创建角色
        public void ReqCreatePlayer(int headId, string nickName, int gender, Action<SC_Player_CreatePlayer> cb)
        {
            mCreatePlayerCb = cb;
            var proto = new CS_Player_CreatePlayer();
            // Creation is authenticated with the account token and uid held by AccountSvc, which
            // must already be logged in.
            proto.Token = AccountSvc.Instance.Token;
            proto.UId = AccountSvc.Instance.Uid;
            proto.HeadId = headId;
            proto.NickName = nickName;
            proto.Gender = gender;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_CreatePlayer, proto);
        }
        private void RespCreatePlayer(SocketSvc socketSvc, string cmdId, SC_Player_CreatePlayer protoData)
        {
            // The callback runs first. On success the role-creation report follows, built from
            // mPlayer; GetU8ExtraGameData returns null if no player has been loaded yet.
            if (mCreatePlayerCb != null)
            {
                var undoCb = mCreatePlayerCb;
                mCreatePlayerCb = null;
                undoCb(protoData);
            }

            // U8SDK
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                U8SDKInterface.Instance.SubmitGameData(this.GetU8ExtraGameData((int)MultSDK.CreateRole));

                // LocalSvc is reset only after a successful creation; a failed creation leaves it
                // unchanged.
                LocalSvc.Instance.Reset();
            }
        }

        //选择角色
        public void ReqSelectPlayer(string playerId, Action<SC_Player_SelectPlayer> cb)
        {
            // Device id and channel id from the package info go along with the selection.
            var pkgInfo = SysSvc.Instance.PkgInfo;
            int channelId = SysSvc.Instance.PkgInfo.ChannelId;
            string deviceId = pkgInfo.DeviceId;

            mSelectPlayerCb = cb;
            var proto = new CS_Player_SelectPlayer();
            proto.Token = AccountSvc.Instance.Token;
            proto.UId = AccountSvc.Instance.Uid;
            proto.PlayerId = playerId;
            proto.DeviceId = deviceId;      //客户端上报DeviceId
            proto.ChannelId = channelId;    //客户端上报渠道号
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_SelectPlayer, proto);
        }

        //后台管理员使用，以管理员身份登录
        public void ReqSelectPlayer_Admin(string playerId, Action<SC_Player_SelectPlayer> cb)
        {
            // Shares mSelectPlayerCb with ReqSelectPlayer, so a normal and an admin selection
            // pending together overwrite each other's callback.
            mSelectPlayerCb = cb;
            var proto = new CS_Player_SelectPlayer4Admin();
            proto.PlayerId = playerId;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_SelectPlayer4Admin, proto);
        }

        private void RespSelectPlayer(SocketSvc session, string cmdId, SC_Player_SelectPlayer protoData)
        {
            // No error check or state change here; the callback gets the raw reply and must handle
            // ErrCode.
            if (mSelectPlayerCb != null)
            {
                var undo = mSelectPlayerCb;
                mSelectPlayerCb = null;
                undo(protoData);
            }
        }

        //搜索玩家
        public void ReqSearchPlayers(string playerIdOrNickName, Action<SC_Player_SearchPlayers> cb)
        {
            mSearchPlayersCb = cb;
            var proto = new CS_Player_SearchPlayers();
            proto.PlayerIdOrNickName = playerIdOrNickName;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_SearchPlayers, proto);
        }
        private void RespSearchPlayers(SocketSvc session, string cmdId, SC_Player_SearchPlayers protoData)
        {
            if (mSearchPlayersCb != null)
            {
                var undo = mSearchPlayersCb;
                mSearchPlayersCb = null;
                undo(protoData);
            }
        }

        /// <summary>
        /// Works for any player id: RespGetPlayer decides from the reply whether it describes us or
        /// someone else.
        /// </summary>
        public void ReqGetPlayer(string playerId, Action<PlayerEntity> cb)
        {
            mGetPlayerCb = cb;
            var proto = new CS_Player_GetPlayer();
            proto.PlayerId = playerId;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_GetPlayer, proto);
        }
        private void RespGetPlayer(SocketSvc socketSvc, string cmdId, SC_Player_GetPlayer protoData)
        {
            PlayerEntity player = null;

            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                // The reply counts as ours when nothing is loaded yet or the ids match. E.g. with
                // mPlayer null the first reply, whatever its id, becomes our player; with our id A
                // loaded, a reply for B goes into a fresh entity instead.
                bool bClientSelfPlayerData = mPlayer == null || mPlayer.PlayerId == protoData.PlayerData.PlayerId;

                if (mPlayer == null) mPlayer = new PlayerEntity();

                if (bClientSelfPlayerData)
                {
                    mPlayer.ParsePb(protoData.PlayerData);
                    LastCheckinTimestamp = protoData.CheckinTimestamp;
                    CheckinTimestamp_NianShou = protoData.CheckinTimestamp_NianShou;
                    player = mPlayer;
                }
                else
                {
                    // Another player's data is parsed into a separate entity, so mPlayer and the
                    // check-in stamps stay untouched.
                    player = new PlayerEntity();
                    player.ParsePb(protoData.PlayerData);
                }

            }

            // On error the callback receives null, so callers must null-check the entity.
            if (mGetPlayerCb != null)
            {
                var undo = mGetPlayerCb;
                mGetPlayerCb = null;
                undo(player);
            }
        }

        /// <summary>
        /// No callback: the only effect is the status written into mPlayer by RespGetPlayerStatus.
        /// </summary>
        public void ReqGetPlayerStatus()
        {
            var proto = new CS_Player_GetPlayerStatus();
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_GetPlayerStatus, proto);
        }
        private void RespGetPlayerStatus(SocketSvc session, string cmdId, SC_Player_GetPlayerStatus protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            // The integer from the reply is cast straight to the PlayerStatus enum, which the
            // all-data handler later checks.
            mPlayer.PlayerStatus = (PlayerStatus)protoData.PlayerStatus;
        }

        public void ReqGetAllData(Action cb)
        {
            mGetGameAllDataCb = cb;

            var proto = new CS_Player_GetAllData();
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_GetAllData, proto);
        }

        private void RespGetAllData(SocketSvc socketSvc, string cmdId, SC_Player_GetAllData protoData)
        {
            // Runs before the error check, so the callback fires for failed replies too and cannot
            // rely on the event or SDK report having happened.
            if (mGetGameAllDataCb != null)
            {
                mGetGameAllDataCb();
                mGetGameAllDataCb = null;
            }

            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
                return;
            }

            // PlayerStatus here is whatever the last get-player or get-player-status reply left in
            // mPlayer.
            if (mPlayer.PlayerStatus == PlayerStatus.Fighting || mPlayer.PlayerStatus == PlayerStatus.Watch)
            {
                //这两种状态时去渲染签到背景图时还时正确的,这里不发出，让后面逻辑再发
            }
            else
            {
                RaiseGetAllDataFinishedEvent();
            }

            // SDK login and the enter-server report run only on success, after the finished event.
            U8SDKInterface.Instance.Ana_Login(Player.PlayerId);
            U8SDKInterface.Instance.SubmitGameData(this.GetU8ExtraGameData((int)MultSDK.EnterServer));

            //缓存Vip等級
            mCurVipLevel = VipSvc.Instance.GetVipLvInfo().VipLv;
        }

        //玩家升级
        private void RespUpgrade(SocketSvc session, string cmdId, SC_Player_Upgrade protoData)
        {
            // No request method exists for this reply; the handler runs whenever the server sends
            // one and applies ToLevel without an error check.
            U8SDKInterface.Instance.Ana_Levelup(protoData.ToLevel);
            mPlayer.PlayerLv = protoData.ToLevel;    

            // Clearing first keeps only the current level-up's rewards, e.g. two quick level-ups
            // leave only the second one's list.
            UpgradeAwards.Clear();
            foreach (var award in protoData.UpgradeAwards)
            {
                UpgradeAwards.Add(new TC() { Cnt = award.Cnt, Tid = award.Tid });
            }

            // Reported after PlayerLv is updated, so roleLevel in the report carries the new
            // level.
            U8SDKInterface.Instance.SubmitGameData(this.GetU8ExtraGameData((int)MultSDK.LevelUp));
        }

        //修改头像
        public void ReqChangeHead(int headItemTid, Action cb)
        {
            mChangeHeadCb = cb;
            var proto = new CS_Player_ChangeHead();
            proto.HeadItemTid = headItemTid;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_ChangeHead, proto);
        }
        private void RespChangeHead(SocketSvc session, string cmdId, SC_Player_ChangeHead protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                // HeadId takes the item tid echoed by the server, not the value the request sent.
                mPlayer.HeadId = protoData.HeadItemTid;
                RaiseMyHeadIdChangedEvent();
            }

            if (mChangeHeadCb != null)
            {
                var undoFunc = mChangeHeadCb;
                mChangeHeadCb = null;
                // The callback carries no result, so it fires on both success and failure; callers
                // can compare HeadId or listen to MyHeadIdChanged.
                undoFunc();
            }
        }

        //修改呢称
        public void ReqChangeNickName(string newNickName, int gender, Action cb)
        {
            mChangeNickNameCb = cb;
            var proto = new CS_Player_ChangeNickName();
            proto.NickName = newNickName;
            proto.Gender = gender;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_ChangeNickName, proto);
        }
        private void RespChangeNickName(SocketSvc socketSvc, string cmdId, SC_Player_ChangeNickName protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                // Name and gender come from the reply; gender is cast from int to the Gender enum.
                mPlayer.NickName = protoData.NewNickName;
                mPlayer.Gender = (Gender)protoData.Gender;
                RaiseMyNickNameChangedEvent();
            }

            if (mChangeNickNameCb != null)
            {
                var undoFunc = mChangeNickNameCb;
                mChangeNickNameCb = null;
                undoFunc();
            }
        }

        //修改称号
        public void ReqChangeChengHao(long id)
        {
            // The requested id is sent as a long; the handler stores the echoed value narrowed to
            // int.
            var proto = new CS_Player_ChangeChengHao();
            proto.ChengHaoItemId = id;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_ChangeChengHao, proto);
        }

        private void RespChangeChengHao(SocketSvc socketSvc, string cmdId, SC_Player_ChangeChengHao protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                mPlayer.ChengHaoEid = (int)protoData.ChengHaoItemId;
                RaiseMyChenghaoChangedEvent();
            }
        }

        //修改说说内容
        public void ReqModiSigDesc(string sigDesc, Action cb)
        {
            mModiSigDescCb = cb;
            var proto = new CS_Player_ModiSigDesc();
            proto.SigDesc = sigDesc;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_ModiSigDesc, proto);
        }
        private void RespModiSigDesc(SocketSvc session, string cmdId, SC_Player_ModiSigDesc protoData)
        {
            if (ErrInfo.CheckIsSucc(protoData.ErrCode) == false)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }
            else
            {
                // No event is raised for this field; only the optional callback signals
                // completion.
                mPlayer.SigDesc = protoData.SigDesc;
            }

            if (mModiSigDescCb != null)
            {
                var undoFunc = mModiSigDescCb;
                mModiSigDescCb = null;
                undoFunc();
            }
        }

        //锁定全局小喇叭的发放权限
        public void ReqLockGlobalShortMsg(int hours, Action<SC_Player_LockGlobalShortMsg> cb)
        {
            // Hours is sent unchanged; the client does no range check.
            mLockGlobalShortMsgCb = cb;
            var proto = new CS_Player_LockGlobalShortMsg();
            proto.Hours = hours;
            NetSvc.SocketSvcInstance.SendProtoData((uint)CMD_Player.CMD_CS_Player_LockGlobalShortMsg, proto);
        }
        private void RespLockGlobalShortMsg(SocketSvc session, string cmdId, SC_Player_LockGlobalShortMsg protoData)
        {
            // The reply goes to the callback unchecked, so the caller handles ErrCode.
            if (mLockGlobalShortMsgCb != null)
            {
                var undo = mLockGlobalShortMsgCb;
                mLockGlobalShortMsgCb = null;
                undo(protoData);
            }
        }

    }
}
