/*
 * Loads the WheelOfFortuneCfg rows into the inherited collection, adding nothing else.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class WheelOfFortuneCfgCollection : CfgCollectionBase<WheelOfFortuneCfgCollection, WheelOfFortuneInfo>
    {
        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "WheelOfFortuneCfg");
        }
    }
}
