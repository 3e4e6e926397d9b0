/*
 * Loads the "FCardWeightCfg" rows as CardWeightInfo, using only the base class's keyed storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class FCardWeightCfgCollection : CfgCollectionBase<FCardWeightCfgCollection, CardWeightInfo>
    {
        public FCardWeightCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "FCardWeightCfg");
        }
    }
}
