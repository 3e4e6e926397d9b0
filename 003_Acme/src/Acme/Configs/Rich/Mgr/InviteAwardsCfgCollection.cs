/*
 * Registers InviteAwardsInfo rows under the "InviteAwardsCfg" name by passing the repository to
 * the base loader.
 */
using Acme.Configs.Rich.Mgr;


namespace Acme.Configs.Rich.Mgr
{
  public class InviteAwardsCfgCollection : CfgCollectionBase<InviteAwardsCfgCollection, InviteAwardsInfo>
  {
    public override void LoadCollection(CfgRepo repo)
    {
      base.LoadCollection(repo, "InviteAwardsCfg");
    }
  }
}
