/*
 * Loads the "Checkin_NianShouCfg" rows into the same CheckinInfo row type as the plain check-in
 * table, but keeps them in a separate collection.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class Checkin_NianShouCfgCollection : CfgCollectionBase<Checkin_NianShouCfgCollection, CheckinInfo>
    {
        public Checkin_NianShouCfgCollection()
            : base()
        {

        }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "Checkin_NianShouCfg");
        }
    }
}
