/*
 * Loads building level rows from "HometownBuildingLvCfg"; GetLvInfo finds a row by building id and
 * level by rebuilding its key with HometownBuildingLvInfo.GenId.
 */
using Acme.Configs.Rich.Mgr;

namespace Acme.Configs.Rich
{
  public class HometownBuildingLvCfgCollection : CfgCollectionBase<HometownBuildingLvCfgCollection, HometownBuildingLvInfo>
  {
    public override void LoadCollection(CfgRepo repo)
    {
      base.LoadCollection(repo, "HometownBuildingLvCfg");
    }

    public HometownBuildingLvInfo GetLvInfo(int buildingId, int lv)
    {
      int id = HometownBuildingLvInfo.GenId(buildingId, lv);
      return GetCfgRow(id);
    }
  }
}
