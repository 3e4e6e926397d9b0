/*
 * Loads the RobotCfg rows into the inherited collection with no extra lookups.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class RobotCfgCollection : CfgCollectionBase<RobotCfgCollection, RobotInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "RobotCfg");
        }
    }
}
