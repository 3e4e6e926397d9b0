/*
 * Holds a desk's lobby-level settings as plain properties. UpdateData overwrites them field by
 * field from a Lobby_DeskBaseData message. DeskModel owns one instance and refreshes it on each
 * desk update.
 */
using Acme.Client.Svc;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

namespace Acme.Client.FightModel
{
    /// <summary>
    /// 基本数据
    /// </summary>
    class DeskBaseModel
    {
        #region 成员

        #endregion

        #region 属性
        public ulong DeskId
        {
            get;
            set;
        }
        public Lobby_LobbyPattern LobbyPattern
        {
            get;
            set;
        }
        public int MapId
        {
            get;
            set;
        }
        /// <summary>
        /// Not stored: each read looks the map item up in ItemCfgCollection by the current MapId.
        /// </summary>
        public MapItemInfo MapInfo
        {
            get
            {
                return Singleton<ItemCfgCollection>.Instance.GetItemInfo<MapItemInfo>(MapId);
            }
        }
        public string Name
        {
            get;
            set;
        }
        public int MaxSeatNum
        {
            get;
            set;
        }
        public int CurSeaterNum
        {
            get;
            set;
        }
        public string OwnerPlayerId
        {
            get;
            set;
        }
        public bool AllowSameCha
        {
            get;
            set;
        }
        public string Pwd
        {
            get;
            set;
        }
        public string Memo
        {
            get;
            set;
        }
        public int MaxTurnCnt
        {
            get;
            set;
        }
        /// <summary>
        /// DeskModel.IsMatching treats any nonzero value as a desk that is in a match.
        /// </summary>
        public long JJDeskStartTime
        {
            get;
            set;
        }
        public bool IsFair
        {
            get;
            set;
        }
        #endregion

        #region 方法
        public DeskBaseModel()
        {
        }
        #region 同步数据
        /// <summary>
        /// Copies every field unconditionally, so each call fully replaces the previous state. Note
        /// the renames: MaxSeaterNum becomes MaxSeatNum and DeskName becomes Name.
        /// </summary>
        public void UpdateData(Lobby_DeskBaseData protobuf)
        {
            DeskId = protobuf.DeskId;
            LobbyPattern = protobuf.Pattern;
            MapId = protobuf.MapId;
            Name = protobuf.DeskName;
            MaxSeatNum = protobuf.MaxSeaterNum;
            CurSeaterNum = protobuf.CurSeaterNum;
            OwnerPlayerId = protobuf.DeskOwnerPlayerId;
            AllowSameCha = protobuf.AllowSameCha;
            Pwd = protobuf.Pwd;
            Memo = protobuf.Memo;
            MaxTurnCnt = protobuf.MaxTurnCnt;
            JJDeskStartTime = protobuf.JJDeskStartTime;
            IsFair = protobuf.IsFair;
        }
        #endregion
        #endregion
    }
}
