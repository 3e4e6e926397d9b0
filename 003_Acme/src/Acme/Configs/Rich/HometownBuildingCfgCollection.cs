/*
 * Registers HometownBuildingInfo rows under the "HometownBuildingCfg" name by passing the
 * repository to the base loader.
 */
using Acme.Configs.Rich.Mgr;


namespace Acme.Configs.Rich
{
  public class HometownBuildingCfgCollection : CfgCollectionBase<HometownBuildingCfgCollection,HometownBuildingInfo>
  {
    public override void LoadCollection(CfgRepo repo)
    {
      base.LoadCollection(repo, "HometownBuildingCfg");
    }
  }

}
