/*
 * Loads the "DeskPatternCfg" rows as DeskPatternInfo, using only the base class's keyed storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class DeskPatternCfgCollection : CfgCollectionBase<DeskPatternCfgCollection, DeskPatternInfo>
    {
        public DeskPatternCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "DeskPatternCfg");
        }
    }
}
