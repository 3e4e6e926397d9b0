/*
 * Loads PlayerLv2AICfg rows and maps a player level to the first row whose range PlayerLv_Min <=
 * level < PlayerLv_Max contains it.
 */
using System.Linq;

namespace Acme.Configs.Rich.Mgr
{
    public class PlayerLv2AICfgCollection : CfgCollectionBase<PlayerLv2AICfgCollection, PlayerLv2AIInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "PlayerLv2AICfg");
        }

        /// <summary>
        /// Returns null when no range matches. A row with Min 10 and Max 20 covers levels 10 to 19.
        /// </summary>
        public PlayerLv2AIInfo GetInfoByPlayerLv(int playerLv)
        {
            return mDataMap.Values.FirstOrDefault(x => x.PlayerLv_Min <= playerLv && playerLv < x.PlayerLv_Max);
        }
    }
}
