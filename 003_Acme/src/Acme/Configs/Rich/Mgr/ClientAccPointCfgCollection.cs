/*
 * Loads the "ClientAccPointCfg" rows as ClientAccPoint, using only the base class's keyed storage
 * and lookups.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class ClientAccPointCfgCollection : CfgCollectionBase<ClientAccPointCfgCollection, ClientAccPoint>
    {
        public ClientAccPointCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ClientAccPointCfg");
        }
    }
}
