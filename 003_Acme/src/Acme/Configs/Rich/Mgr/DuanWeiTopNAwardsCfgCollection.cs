/*
 * Loads DuanWeiTopNAwardsInfo entries from the repository table named DuanWeiTopNAwardsCfg.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class DuanWeiTopNAwardsCfgCollection : CfgCollectionBase<DuanWeiTopNAwardsCfgCollection, DuanWeiTopNAwardsInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "DuanWeiTopNAwardsCfg");
        }
    }
}
