/*
 * Client-side model of a player, filled from a Player_PlayerData message by ParsePb. Most values
 * are copied into settable properties, but IsLocked, ArenaLv, ChengHaoTid and CreateTime read the
 * stored message each time, so they need ParsePb to have run first. Derived values combine this
 * data with config and services: talent points add an item count to a level-based amount, ranks
 * are looked up from arena points, and an empty signature falls back to a configured default
 * string. ExtData is parsed from the JSON text carried in the message.
 */
using System;

using Acme.Client.Rich.Def;
using Acme.Configs.Rich;
using Acme.Configs.Rich.Mgr;
using Acme.Protoes;
using Acme.Server.Common;

using Acme.Client.Svc;

using Acme.Client.Rich;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Acme.Client.Entities
{
    public class PlayerEntity
    {
        /// <summary>
        /// The last message passed to ParsePb, kept by reference and read by several properties
        /// after parsing.
        /// </summary>
        protected Player_PlayerData mPbData = null;
    
        private long mChengHaoEid = 0;
        private string mSigDesc = null;
    
        private string mPlayerId = string.Empty;
        public string PlayerId
        {
            get { return mPlayerId; }
            private set { mPlayerId = value; }
        }
    
        public int HeadId { get; set; }
        public string NickName { get; set; }
        public int VipLv { get; set; }
        public Gender Gender { get; set; }
        public bool IsLocked { get { return mPbData.IsLocked; } }
        public int GMatchWinCnt { get; private set; }

        public JObject ExtData { get; private set; }

        //玩家状态
        public PlayerStatus PlayerStatus { get; set; }
    
        //玩家等级
        public int PlayerLv { get; set; }
    
        /// <summary> 天赋点 </summary>
        public int TalentPoint
        {
            get
            {
                // One point per three levels, capped at 30, plus the owned count of the
                // talent-point base item. For example, PlayerLv 40 gives 13 plus items, and
                // PlayerLv 95 gives 31, which is capped to 30.
                var ret = Math.Min(PlayerLv / 3, 30);
                ret += Singleton<ItemSvc>.Instance.ItemPool.GetItemCnt(ItemInfo.GetBaseEid(CertainItemTid.TianFuDian));
                return ret;
            }
        }

        //竞技等级
        public int ArenaLv { get { return mPbData.ArenaLv; } }

    
        public int EscapeCnt { get; set; } /// <summary> 逃跑次数 </summary>
        public int FightCnt_Freedom { get; set; } /// <summary> 自由竞技的场数 </summary>
        public int FightCnt_Group { get; set; } /// <summary> 随机组队的场数 </summary>
        public int FightCnt_JiDou { get; set; } /// <summary> 集斗的场数 </summary>
        public int FightCnt_XiuXian { get; set; } /// <summary> 修仙的场数 </summary>

        public int WinCnt_Freedom { get; set; } /// <summary> 自由竞技的赢的场数 </summary>
        public int WinCnt_Group { get; set; } /// <summary> 随机组队的赢的场数 </summary>
        public int WinCnt_JiDou { get; set; } /// <summary> 集斗的赢的场数 </summary>
        public int WinCnt_XiuXian { get; set; } /// <summary> 修仙的赢的场数 </summary>

        /// <summary> 称号表的tid </summary>
        public int ChengHaoTid { get { return mPbData.ChengHaoTid; } }

        /// <summary> 称号表的eid </summary>
        public long ChengHaoEid { get => mChengHaoEid; set => mChengHaoEid = value; }

        //竞技积分
        public int AccPoint_Freedom { get; set; } /// <summary> 自由竞技的竞技积分 </summary>
        public int AccPoint_Group { get; set; } /// <summary> 随机组队的竞技积分 </summary>
        public int AccPoint_JiDou { get; set; } /// <summary> 集斗的竞技积分 </summary>

        public int BreakOppCnt { get; set; } /// <summary> 打断对手行动次数 </summary>

        /// <summary>
        /// The rank comes from passing the mode's arena points to the rank config as its experience
        /// value.
        /// </summary>
        public DuanWeiLvInfo GetDuanWei(Lobby_LobbyPattern pattern)
            => Singleton<DuanWeiLvCfgCollection>.Instance.GetDuanWeiLvInfoByExp(GetAccPoint(pattern));

        /// <summary>
        /// Only the three modes with stored points are mapped; any other pattern returns 0.
        /// </summary>
        public int GetAccPoint(Lobby_LobbyPattern pattern)
        {
            switch (pattern)
            {
                case Lobby_LobbyPattern.Freedom:
                    return AccPoint_Freedom;
                case Lobby_LobbyPattern.Group:
                    return AccPoint_Group;
                case Lobby_LobbyPattern.JiDou:
                    return AccPoint_JiDou;
            }
    
            return 0;
        }

        public int TotalOnlineTimeLen { get; set; } /// <summary> 总计在线时长，单位秒 </summary>

        //玩家的个签内容
        public string SigDesc
        {
            get
            {
                // Null or empty values, including an empty signature from the server, show the
                // configured default text. The setter still stores the raw value.
                if (string.IsNullOrEmpty(mSigDesc))
                    return Singleton<ClientStringCfgCollection>.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.Default_PlayerSigDesc);
    
                return mSigDesc;
            }
            set { mSigDesc = value; }
        }
    
        public long LastValidateTime { get; set; } //上次进行身份认证（人脸识别）的时间
        public long CreateTime { get { return mPbData.CreateTime; } }
        public ulong DeskId { get; set; }
    
        public CharacterEntity DefaultCharacter { get; private set; }
    
        //根据挂单次数，算出对应的玩家等级对象
        public PlayerLvInfo GetPlayerLevelInfo(int expCnt)
        {
            var currentLevel =
                Singleton<PlayerLvCfgCollection>.Instance.GetPlayerLvInfoByExp(expCnt);
            return currentLevel;
        }
    
        /// <summary>
        /// Replaces all copied fields and the stored message. DefaultCharacter is rebuilt as a new
        /// object on every call.
        /// </summary>
        public void ParsePb(Player_PlayerData protoData)
        {
            mPbData = protoData;
    
            mPlayerId = protoData.PlayerId;
            PlayerStatus = mPbData.PlayerStatus;
            PlayerLv = mPbData.PlayerLv;
            HeadId = mPbData.HeadId;
            NickName = mPbData.NickName;
            // The protocol's gender value is cast straight to the client enum, so both must keep
            // matching numeric values.
            Gender = (Gender) mPbData.Gender;
            VipLv = mPbData.VipLv;
    
            DefaultCharacter = new CharacterEntity(protoData.DefaultChaInfo);
    
            EscapeCnt = protoData.EscapeCnt;
            FightCnt_Freedom = protoData.FightCnt_Freedom;
            FightCnt_Group = protoData.FightCnt_Group;
            FightCnt_JiDou = protoData.FightCnt_JiDou;
            FightCnt_XiuXian = protoData.FightCnt_XiuXian;
            WinCnt_Freedom = protoData.WinCnt_Freedom;
            WinCnt_Group = protoData.WinCnt_Group;
            WinCnt_JiDou = protoData.WinCnt_JiDou;
            WinCnt_XiuXian = protoData.WinCnt_XiuXian;
    
            SigDesc = protoData.SigDesc;
            TotalOnlineTimeLen = protoData.TotalOnlineTimeLen;
            LastValidateTime = protoData.LastValidateTime;
            DeskId = protoData.DeskId;
    
            AccPoint_Freedom = protoData.AccPoint_Freedom;
            AccPoint_Group = protoData.AccPoint_Group;
            AccPoint_JiDou = protoData.AccPoint_JiDou;
            BreakOppCnt = protoData.BreakOppCnt;
    
            // Written to the backing field directly, with the same effect as the ChengHaoEid
            // setter.
            mChengHaoEid = protoData.ChengHaoEid;
    
            GMatchWinCnt = protoData.GMatchWinCnt;

            // A null result from JSON parsing is replaced by an empty object, so ExtData is not
            // null after a successful parse.
            ExtData = JsonConvert.DeserializeObject<JObject>(protoData.ExtData) ?? new JObject();
        }
    }
}
