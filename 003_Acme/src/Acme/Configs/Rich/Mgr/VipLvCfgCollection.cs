/*
 * Loads VipLvCfg rows and maps a VIP point total to its level.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class VipLvCfgCollection : CfgCollectionBase<VipLvCfgCollection, VipLvInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "VipLvCfg");
        }

        /// <summary>
        /// Matches MinVipPoint &lt;= exp &lt; MaxVipPoint and returns null outside every range, for
        /// example at the top row's MaxVipPoint.
        /// </summary>
        public VipLvInfo GetVipLvInfoByExp(int exp)
        {
            foreach (var keyValue in mDataMap)
            {
                if (keyValue.Value.MinVipPoint <= exp && keyValue.Value.MaxVipPoint > exp)
                {
                    return keyValue.Value;
                }
            }

            return null;
        }
    }
}
