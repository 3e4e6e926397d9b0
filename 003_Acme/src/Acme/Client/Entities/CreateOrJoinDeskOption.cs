/*
 * Holds the settings for creating or joining a desk, such as map, turn count, character, password
 * and memo, and fills them with defaults. The constructor restores the last used character id from
 * remote storage. If the character pool rejects that id, it falls back to another one. It then
 * picks a random unlocked map. SetDefault later clears the password, rebuilds the memo and picks a
 * new map. The LobbyPattern setter overwrites TurnCnt, so set the pattern before any custom turn
 * count.
 */
using System;
using System.Linq;
using Acme.Server.Common;
using Acme.Client.Rich.Def;
using Acme.Client.Svc;
using Acme.Configs.Rich.Mgr;
using Acme.Configs.Rich;
using Acme.Protoes;

namespace Acme.Client.Entities
{
    public class CreateOrJoinDeskOption:TmpOption
    {
        public CreateOrJoinDeskOption()
        {
            // 需求改了：选角可以跨服，只要使用过就可以。选择上次使用过角色
            var lastUseChaIdStr = RemoteStorageSvc.Instance.GetRemoteData(RemoteStorageSvc.LastUseCharacterId, string.Empty);
            // Field initializers run before this body, so with no stored id the availability check
            // below tests the default ChaId of 12.
            if (string.IsNullOrEmpty(lastUseChaIdStr) == false)
            {
                this.ChaId = int.Parse(lastUseChaIdStr);
            }
            if (ChaSvc.Instance.ChaPool.IsCanUse(this.ChaId) == false)
            {
                // 默认用青个瓜
                this.ChaId = 100;
            }

            // 随机取地图
            var maps = Server.Common.Singleton<Svc.ItemSvc>.Instance.GetUnlockedMapList();
            if (maps.Count > 0)
            {
                // Random.Next excludes its upper bound, so with 3 unlocked maps the index is 0, 1
                // or 2. With no unlocked maps, MapId keeps its initial value.
                var mapIndex = RandomInstance.Rd.Next(0, maps.Count);
                this.MapId = maps[mapIndex].GetId();
            }
        }

        public string CreateOrJoin = string.Empty;

        public int MapId = 0x4000001;
        public int TurnCnt = 10;
        public int ChaId = 12;
        public bool IsSameCha = true;
        public string Pwd = string.Empty;
        public string Memo = string.Empty;
        public int SelectCarbonSessionId = 1;
        public int SelectCarbonId = 1001;
       
        public bool IsFair;

        private Lobby_LobbyPattern mLobbyPattern = Lobby_LobbyPattern.Freedom;
        public Lobby_LobbyPattern LobbyPattern
        {
            set
            {
                mLobbyPattern = value;
                // 不同类型的大厅要重置回合数  
                this.TurnCnt = 15;
                // Any assignment, even of the same pattern, overwrites TurnCnt: MoWang gives 10
                // and every other pattern gives 15. The initial Freedom value never goes through
                // this setter, so TurnCnt starts at 10.
                if (mLobbyPattern == Lobby_LobbyPattern.MoWang)
                {
                    this.TurnCnt = 10;
                }
            }
            get
            {
                return mLobbyPattern;
            }
        }

        public void SetDefault()
        {
            this.Pwd = string.Empty;
            // The configured memo text is a format string that takes the player's nickname as its
            // first argument. ChaId and TurnCnt are left as they are.
            this.Memo = string.Format(ClientStringCfgCollection.Instance.GetContentById(ClientStr.DefaultDeskMemo), PlayerSvc.Instance.Player.NickName);

            // 随机取地图
            var maps = Server.Common.Singleton<Svc.ItemSvc>.Instance.GetUnlockedMapList();
            if (maps.Count > 0)
            {
                var mapIndex = RandomInstance.Rd.Next(0, maps.Count);
                this.MapId = maps[mapIndex].GetId();
            }
        }
    }
}
