/*
 * Loads the "ClientLineTurnRangeCfg" rows as ClientLineTurnRange, using only the base class's
 * keyed storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class ClientLineTrunRageCollection : CfgCollectionBase<ClientLineTrunRageCollection, ClientLineTurnRange>
    {
        public ClientLineTrunRageCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ClientLineTurnRangeCfg");
        }
    }
}
