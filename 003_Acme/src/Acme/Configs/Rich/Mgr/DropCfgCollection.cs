/*
 * Loads the "DropCfg" rows as DropInfo, using only the base class's keyed storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class DropCfgCollection : CfgCollectionBase<DropCfgCollection, DropInfo>
    {
        public DropCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "DropCfg");
        }
    }
}
