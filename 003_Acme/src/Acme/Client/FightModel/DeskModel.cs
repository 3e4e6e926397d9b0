/*
 * Client-side view of one desk. UpdateData stores the Lobby_DeskData message, refreshes the nested
 * DeskBaseModel and rebuilds SeaterDic, keyed by seat id, from both the seated and watching lists.
 * Seat ids above 4 are watchers. The other queries walk SeaterDic to find owners, watchers and
 * seat ids, and AddSeaterModel and RemoveSeaterModel adjust it between full updates.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;
using System.Collections.Generic;

namespace Acme.Client.FightModel
{
    /// <summary>
    /// 牌桌数据，供大厅和战斗使用
    /// </summary>
    class DeskModel
    {
        /// <summary>
        /// Last full message; AllChaIdList reads through it, so that property needs a prior
        /// UpdateData.
        /// </summary>
        Lobby_DeskData mPbData;

        public DeskBaseModel DeskBaseModel = new DeskBaseModel();
        public Dictionary<int, SeaterModel> SeaterDic = new Dictionary<int, SeaterModel>();

        public DeskModel()
        { }
        public List<int> AllChaIdList
        {
            get { return mPbData.AllChaIdList; }
        }
        public List<int> ForbidChaIdList = new List<int>();
        public void UpdateData(Lobby_DeskData data)
        {
            mPbData = data;
            DeskBaseModel.UpdateData(mPbData.DeskBaseData);
            // The dictionary is cleared and rebuilt rather than merged, so seaters added earlier
            // through AddSeaterModel vanish unless the message lists them. Seated and watching
            // entries share one dictionary, so a seat id that appears in both lists makes Add
            // throw.
            SeaterDic.Clear();
            foreach (var seaterPbData in mPbData.SeaterList)
            {
                SeaterDic.Add(seaterPbData.SeatId, new SeaterModel(seaterPbData));
            }
            foreach (var watchPbData in mPbData.SeaterList4Watch)
            {
                SeaterDic.Add(watchPbData.SeatId, new SeaterModel(watchPbData));
            }
            UpdateForbisChaIdList(mPbData.ForbidChaIdList);
        }
        public void UpdateForbisChaIdList(List<int> chaIdList)
        {
            ForbidChaIdList.Clear();
            ForbidChaIdList.AddRange(chaIdList);
        }
        public bool SelfIsDeskOwner()
        {
            // Compares against the logged-in player held by PlayerSvc.
            return IsDeskOwner(Singleton<PlayerSvc>.Instance.Player.PlayerId);
        }
        public bool IsDeskOwner(string playerId)
        {
            return playerId == DeskBaseModel.OwnerPlayerId;
        }
        public Lobby_LobbyPattern LobbyPattern()
        {
            return DeskBaseModel.LobbyPattern;
        }
        public bool IsMatching()
        {
            return DeskBaseModel.JJDeskStartTime != 0;
        }
        /// <summary>
        /// Returns 0 when no seater has that player id. If more than one matched, the one
        /// enumerated last would win.
        /// </summary>
        public int GetSeatIdByPlayerId(string playerId)
        {
            int seatId = 0;
            foreach (KeyValuePair<int, SeaterModel> kvPair in SeaterDic)
            {
                if (kvPair.Value.GetPlayerEntity().PlayerId == playerId)
                {
                    seatId = kvPair.Value.SeatId;
                }
            }
            return seatId;
        }
        public int GetWatcherNum()
        {
            int watchNum = 0;
            foreach (KeyValuePair<int, SeaterModel> kvPair in SeaterDic)
            {
                if (IsWatcher(kvPair.Value.SeatId))
                {
                    watchNum++;
                }
            }
            return watchNum;
        }
        public List<string> GetWatcherList()
        {
            List<string> watcherList = new List<string>();
            foreach (KeyValuePair<int, SeaterModel> kvPair in SeaterDic)
            {
                if (IsWatcher(kvPair.Value.SeatId))
                {
                    watcherList.Add(kvPair.Value.PlayerEntity.NickName);
                }
            }
            return watcherList;
        }
        /// <summary>
        /// Threshold: seat 5 and up is a watcher, seat 4 or below is not.
        /// </summary>
        public static bool IsWatcher(int seatId)
        {
            bool isWatcher = false;
            if (seatId > 4)
            {
                isWatcher = true;
            }
            return isWatcher;
        }
        public SeaterModel GetSeaterModel(int seatId)
        {
            if (!SeaterDic.ContainsKey(seatId))
            {
                return null;
            }
            return SeaterDic[seatId];
        }
        public void RemoveSeaterModel(int seatId)
        {
            if (!SeaterDic.ContainsKey(seatId))
            {
                return;
            }
            SeaterDic.Remove(seatId);
        }
        /// <summary>
        /// Replaces any seater already at that seat id instead of throwing.
        /// </summary>
        public void AddSeaterModel(int seatId, SeaterModel seatModel)
        {
            if (SeaterDic.ContainsKey(seatId))
            {
                SeaterDic[seatId] = seatModel;
            }
            else
            {
                SeaterDic.Add(seatId, seatModel);
            }
        }
        /// <summary>
        /// Watchers always get false. Otherwise the result is true only when SeaterDic holds a
        /// seater at selfSeatId that is Player-type and online, so a missing seat also gives false.
        /// </summary>
        public bool IsSelfVirtualPlayerHost(int selfSeatId)
        {
            bool isSelfVirtHosting = false;
            if (IsWatcher(selfSeatId))
            {
                return isSelfVirtHosting;
            }
            foreach (KeyValuePair<int, SeaterModel> kvPair in SeaterDic)
            {
                var model = kvPair.Value;
                if (model.SeaterType == ESeaterType.Player
                    && model.NetStatus == ENetStatus.OnLine
                    && selfSeatId == model.SeatId
                    )
                {
                    isSelfVirtHosting = true;
                    break;
                }

            }
            return isSelfVirtHosting;
        }
    }
}
