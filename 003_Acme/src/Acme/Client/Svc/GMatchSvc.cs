/*
 * Client-side request and reply layer for the GMatch feature, built on the shared socket service.
 * Each Req method stores its callback in a single private slot and sends a CS proto. Init
 * registers the matching SC handlers; when a reply arrives, the handler clears the slot and then
 * invokes the callback, so each callback runs at most once. Server error codes are shown as toasts
 * before callbacks run. The latest self match data is cached in SelfMatchData and broadcast
 * through an event, and a successful vote updates that cache in place. The test-data methods build
 * local fixture objects without touching the network.
 */
using Acme.Client.Entities;
using Acme.Client.Net;
using Acme.Protoes;
using Acme.Server.Common;
using Acme.Server.Common.Err;
using System;
using UnityEngine;

namespace Acme.Client.Svc
{
    /// <summary>
    /// Holds at most one pending callback per request kind, so if a second request of the same kind
    /// is sent before the reply, the newer callback replaces the older one and the first caller is
    /// never called back.
    /// </summary>
    class GMatchSvc : Singleton<GMatchSvc>
    {

        #region Svc的初始化和清理
        /// <summary>
        /// Binds each SC command id to its handler. Init must run before any Req method is used, or
        /// the replies have no handler to reach.
        /// </summary>
        public override void Init()
        {
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_GMatch_GetBaseData>((int)CMD_GMatch.CMD_SC_GMatch_GetBaseData, this.RespGetBaseData));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_GMatch_GetSelfMatchData>((int)CMD_GMatch.CMD_SC_GMatch_GetSelfMatchData, this.RespGetSelfMatchData));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_GMatch_Register>((int)CMD_GMatch.CMD_SC_GMatch_Register, this.RespRegister));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_GMatch_Vote>((int)CMD_GMatch.CMD_SC_GMatch_Vote, this.RespVote));

            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_GMatch_GetRoomData>((int)CMD_GMatch.CMD_SC_GMatch_GetRoomData, RespGetRoomData));
            // Noti and GetRoomVotes keep no callback slot. Noti has no request method in this
            // class, and GetRoomVotes reports its result only through its event.
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_GMatch_Noti>((int)CMD_GMatch.CMD_SC_GMatch_Noti, this.RespNoti));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_GMatch_EnterMyFightingDesk>((int)CMD_GMatch.CMD_SC_GMatch_EnterMyFightingDesk, this.RespEnterMyFightingDesk));
            NetSvc.SocketSvcInstance.AddCommand(new Command<SC_GMatch_GetRoomVotes>((int)CMD_GMatch.CMD_SC_GMatch_GetRoomVotes, this.RespGetRoomVotes));
        }

        public void Clear()
        {
        }
        #endregion


        #region GMatch_GetBaseData
        /// <summary>
        /// The callback is stored before sending, so it is already in place whenever the reply is
        /// dispatched.
        /// </summary>
        public void ReqGetBaseData(Action<SC_GMatch_GetBaseData> cb)
        {
            // Overwrites any callback still waiting from an earlier call to this method.
            mGetBaseDataCb = cb;

            var proto = new CS_GMatch_GetBaseData() { };
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_GMatch.CMD_CS_GMatch_GetBaseData, proto);
        }
        /// <summary>
        /// The callback is copied to a local and the slot is nulled before the call. If the
        /// callback itself calls ReqGetBaseData again, its new callback is not wiped when the first
        /// call returns. A reply that arrives with an empty slot is dropped.
        /// </summary>
        private void RespGetBaseData(SocketSvc session, string cmdId, SC_GMatch_GetBaseData protoData)
        {
            if (mGetBaseDataCb != null)
            {
                var cb = mGetBaseDataCb;
                mGetBaseDataCb = null;
                cb(protoData);
            }       
        }
        #endregion
        //////////////////////////////////////////////////////////////


        #region GMatch_GetSelfMatchData
        public SC_GMatch_GetSelfMatchData SelfMatchData = null;
        /// <summary>
        /// Raised on every GetSelfMatchData reply, whether or not a callback is waiting, so
        /// listeners see refreshes requested by any caller.
        /// </summary>
        public event Action<SC_GMatch_GetSelfMatchData> Evernt_SelfMatchDataChanged;

        /// <summary>
        /// The callback is optional. Passing null still refreshes SelfMatchData and raises the
        /// event, and the reply then finds an empty slot.
        /// </summary>
        public void ReqGetSelfMatchData(Action<SC_GMatch_GetSelfMatchData> cb = null)
        {
            mGetSelfMatchDataCb = cb;

            var proto = new CS_GMatch_GetSelfMatchData() { };
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_GMatch.CMD_CS_GMatch_GetSelfMatchData, proto);
        }
        /// <summary>
        /// The order is cache, then event, then callback, so both the event listeners and the
        /// callback can read the updated SelfMatchData.
        /// </summary>
        private void RespGetSelfMatchData(SocketSvc session, string cmdId, SC_GMatch_GetSelfMatchData protoData)
        {
            // The cached object is replaced by the reply as a whole, and no error code is checked
            // here.
            SelfMatchData = protoData;

            if (Evernt_SelfMatchDataChanged != null)
            {
                Evernt_SelfMatchDataChanged(SelfMatchData);
            }

            if (mGetSelfMatchDataCb != null)
            {
                var cb = mGetSelfMatchDataCb;
                mGetSelfMatchDataCb = null;
                cb(protoData);
            }
        }
        #endregion
        //////////////////////////////////////////////////////////////


        #region GMatch_Register
        public void ReqRegister(Action<bool> cb)
        {
            mRegisterCb = cb;

            var proto = new CS_GMatch_Register() { };
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_GMatch.CMD_CS_GMatch_Register, proto);
        }
        /// <summary>
        /// The callback gets only the success flag from ErrInfo.CheckIsSucc. On failure the server
        /// error is toasted first, so callers need not report it again.
        /// </summary>
        private void RespRegister(SocketSvc session, string cmdId, SC_GMatch_Register protoData)
        {
            var ret = ErrInfo.CheckIsSucc(protoData.ErrCode);

            if (!ret)
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mRegisterCb != null)
            {
                var cb = mRegisterCb;
                mRegisterCb = null;
                cb(ret);
            }
        }
        #endregion
        //////////////////////////////////////////////////////////////


        #region GMatch_GetRoomData
        public void ReqGetRoomData(int roomId, Action<GMatchRoomEntity> cb)
        {
            mGetRoomDataCb = cb;

            var proto = new CS_GMatch_GetRoomData() { RoomId = roomId };
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_GMatch.CMD_CS_GMatch_GetRoomData, proto);
        }
        /// <summary>
        /// The callback receives null when the server reports an error. Otherwise it receives an
        /// entity wrapped around RoomData, so callers must check for null.
        /// </summary>
        private void RespGetRoomData(SocketSvc session, string cmdId, SC_GMatch_GetRoomData protoData)
        {
            GMatchRoomEntity entity = null;
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            } else
            {
                entity = new GMatchRoomEntity(protoData.RoomData);
            }

            if (mGetRoomDataCb != null)
            {
                var cb = mGetRoomDataCb;
                mGetRoomDataCb = null;
                cb(entity);
            }
        }
        #endregion
        //////////////////////////////////////////////////////////////


        #region GMatch_Noti
        private void RespNoti(SocketSvc session, string cmdId, SC_GMatch_Noti protoData)
        {
            // The server's text is shown as a toast as it stands, and nothing is cached.
            AppEnv.Instance.TopGUI.ToastMgr.ShowToast(protoData.Content);
        }
        #endregion
        //////////////////////////////////////////////////////////////


        #region GMatch_EnterMyFightingDesk
        public void ReqEnterMyFightingDesk(Action<SC_GMatch_EnterMyFightingDesk> cb)
        {
            mEnterMyFightingDeskCb = cb;

            var proto = new CS_GMatch_EnterMyFightingDesk() { };
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_GMatch.CMD_CS_GMatch_EnterMyFightingDesk, proto);
        }
        /// <summary>
        /// Unlike RespRegister, the callback gets the raw proto even on failure, so the caller must
        /// check ErrCode itself. The toast has already been shown by then.
        /// </summary>
        private void RespEnterMyFightingDesk(SocketSvc session, string cmdId, SC_GMatch_EnterMyFightingDesk protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            }

            if (mEnterMyFightingDeskCb != null)
            {
                var cb = mEnterMyFightingDeskCb;
                mEnterMyFightingDeskCb = null;
                cb(protoData);
            }
        }
        #endregion
        //////////////////////////////////////////////////////////////


        #region GMatch_Vote
        public event Action<string> Event_VoteSucc;
        /// <summary>
        /// Sends the room id and the id of the player being voted as winner. The reply carries
        /// WinnerPlayerId back, and RespVote uses it to update the cache.
        /// </summary>
        public void ReqVote(int roomId, string playerId, Action<SC_GMatch_Vote> cb)
        {
            mVoteCb = cb;

            var proto = new CS_GMatch_Vote() { RoomId = roomId, WinnerPlayerId = playerId };
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_GMatch.CMD_CS_GMatch_Vote, proto);
        }
        private void RespVote(SocketSvc session, string cmdId, SC_GMatch_Vote protoData)
        {
            if (!ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                AppEnv.Instance.TopGUI.ToastMgr.ShowServerError(protoData.ErrCode);
            } else
            {
                // This assumes SelfMatchData was already set by an earlier GetSelfMatchData reply.
                // The IsVotedPlayer check keeps MyVotePlayerIdList free of repeats: if "7" is
                // voted twice and succeeds both times, the list holds "7" once, though
                // Event_VoteSucc fires both times.
                if (!SelfMatchData.IsVotedPlayer(protoData.WinnerPlayerId))
                {
                    SelfMatchData.MyVotePlayerIdList.Add(protoData.WinnerPlayerId);
                }

                // Raised only on success and after the list update, so listeners already see the
                // new vote in SelfMatchData.
                if (Event_VoteSucc != null)
                {
                    Event_VoteSucc(protoData.WinnerPlayerId);
                }
            }

            // The callback runs on both success and failure, after the cache and the event are
            // handled.
            if (mVoteCb != null)
            {
                var cb = mVoteCb;
                mVoteCb = null;
                cb(protoData);
            }
        }
        #endregion
        //////////////////////////////////////////////////////////////


        #region GMatch_GetRoomVotes
        public event Action<SC_GMatch_GetRoomVotes> Event_GetRoomVotesSucc;
        /// <summary>
        /// No callback is taken. Results arrive only through Event_GetRoomVotesSucc, so subscribe
        /// before calling.
        /// </summary>
        public void ReqGetRoomVotes(int roomId )
        {
            var proto = new CS_GMatch_GetRoomVotes() { RoomId = roomId };
            NetSvc.SocketSvcInstance.SendProtoData((int)CMD_GMatch.CMD_CS_GMatch_GetRoomVotes, proto);
        }
        private void RespGetRoomVotes(SocketSvc session, string cmdId, SC_GMatch_GetRoomVotes protoData)
        {
            // On a failed reply nothing happens: there is no toast and no event, so listeners
            // simply never hear back for that request.
            if (ErrInfo.CheckIsSucc(protoData.ErrCode))
            {
                if (Event_GetRoomVotesSucc != null)
                {
                    Event_GetRoomVotesSucc(protoData);
                }
            }
        }
        #endregion


        #region 测试数据
        /// <summary>
        /// Builds a fixture in the shape of a GetSelfMatchData reply. It is returned but neither
        /// stored in SelfMatchData nor passed to the event.
        /// </summary>
        public SC_GMatch_GetSelfMatchData TestData_SelfMatchData()
        {
            var data = new SC_GMatch_GetSelfMatchData();
            data.GMatchStatus = GMatch_MachStatus.MachStatus_Register;
            data.IsRegistered = true;
            // new DateTime() has zero ticks, so adding 20 minutes gives 20 × 60 × 10,000,000 =
            // 12,000,000,000 ticks. The end time is therefore stored as the string "12000000000",
            // in ticks rather than in seconds.
            data.MachStatusEndTime = (new DateTime() + TimeSpan.FromMinutes(20)).Ticks.ToString();
            data.RoomId = 1;
            data.RoomIdList.Add(1);
            data.RoomIdList.Add(2);
            data.Season = 1;

            return data;
        }
        /// <summary>
        /// Builds sixteen player entries for room 1 and wraps them the same way as a successful
        /// RespGetRoomData. The first eight have ids "1" to "8". The last eight all repeat id and
        /// nickname "1", with every ranking set to 4.
        /// </summary>
        public GMatchRoomEntity TestData_RoomData()
        {
            var data = new GMatch_GetRoomData();
            data.RoomId = 1;

            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 1,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 2,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "2",
                    PlayerId = "2"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 3,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "3",
                    PlayerId = "3"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "4",
                    PlayerId = "4"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "5",
                    PlayerId = "5"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 1,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "6",
                    PlayerId = "6"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 3,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "7",
                    PlayerId = "7"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 2,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "8",
                    PlayerId = "8"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });
            data.PlayerDataList.Add(new GMatch_PbPlayer()
            {
                DeskRanking_1 = 4,
                DeskRanking_2 = 4,
                DeskRanking_3 = 4,
                PlayerData = new Global_SimplePlayerData()
                {
                    NickName = "1",
                    PlayerId = "1"
                }
            });

            // This matches the success path of RespGetRoomData, so screens that use this fixture
            // receive the same entity type as they would from the server.
            return new GMatchRoomEntity(data);
        }
        #endregion
        //////////////////////////////////////////////////////////////
        
        #region 成员变量
        private Action<SC_GMatch_GetBaseData> mGetBaseDataCb;
        /// <summary>
        /// Each slot below is one-shot: its Req method sets it, and its handler nulls it just
        /// before invoking the callback.
        /// </summary>
        private Action<SC_GMatch_GetSelfMatchData> mGetSelfMatchDataCb;
        private Action<bool> mRegisterCb;
        private Action<GMatchRoomEntity> mGetRoomDataCb;
        private Action<SC_GMatch_EnterMyFightingDesk> mEnterMyFightingDeskCb;
        private Action<SC_GMatch_Vote> mVoteCb;
        #endregion
    }
}
