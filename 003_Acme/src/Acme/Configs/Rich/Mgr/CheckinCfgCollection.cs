/*
 * Loads the "CheckinCfg" rows as CheckinInfo, using only the base class's keyed storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class CheckinCfgCollection : CfgCollectionBase<CheckinCfgCollection, CheckinInfo>
    {
        public CheckinCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "CheckinCfg");
        }
    }
}
