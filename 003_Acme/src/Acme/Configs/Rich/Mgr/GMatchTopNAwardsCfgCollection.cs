/*
 * Loads GMatchTopNAwardsInfo entries from the repository table named GMatchTopNAwardsCfg.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class GMatchTopNAwardsCfgCollection : CfgCollectionBase<GMatchTopNAwardsCfgCollection, GMatchTopNAwardsInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "GMatchTopNAwardsCfg");
        }
    }
}
