/*
 * Loads PlayerLvCfg rows and finds the level whose experience range MinExp <= exp < MaxExp holds a
 * given total.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class PlayerLvCfgCollection : CfgCollectionBase<PlayerLvCfgCollection, PlayerLvInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "PlayerLvCfg");
        }

        /// <summary>
        /// Returns null when exp lies outside every range, for example at or above the top row's
        /// MaxExp. The first match in enumeration order wins.
        /// </summary>
        public PlayerLvInfo GetPlayerLvInfoByExp(int exp)
        {
            foreach (var keyValue in mDataMap)
            {
                if (keyValue.Value.MinExp <= exp && keyValue.Value.MaxExp > exp)
                {
                    return keyValue.Value;
                }
            }

            return null;
        }
    }
}
