/*
 * Loads the TCardWeightCfg rows of CardWeightInfo into the inherited collection, with nothing
 * added.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class TCardWeightCfgCollection : CfgCollectionBase<TCardWeightCfgCollection, CardWeightInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "TCardWeightCfg");
        }
    }
}
