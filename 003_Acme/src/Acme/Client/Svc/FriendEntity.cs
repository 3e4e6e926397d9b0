/*
 * Wraps one friend record received from the server. The constructor copies the player data, group
 * and two level values once, and the properties expose those values read-only.
 */
using Acme.Client.Entities;
using Acme.Protoes;

namespace Acme.Client.Svc
{
    public class FriendEntity
    {
        private int mCZFLevel;
        private int mLeague;

        public Friend_FriendGroup Group;
        public PlayerEntity Player = new PlayerEntity();

        /// <summary>
        /// Fills the already created Player from data.PlayerData. The two private values have no
        /// setter, so they keep the values copied here.
        /// </summary>
        public FriendEntity(Friend_FriendData data)
        {
            Player.ParsePb(data.PlayerData);
            Group = data.FriendGroup;
            mCZFLevel = data.Lv_ChengZhuFu;
            mLeague = data.League;
        }

        /// <summary>
        /// 城主府等级
        /// </summary>
        public int CZFLevel
        {
            get
            {
                return mCZFLevel;
            }
        }

        /// <summary>
        /// 联盟ID
        /// </summary>
        public int League
        {
            get
            {
                return mLeague;
            }
        }
    }
}
