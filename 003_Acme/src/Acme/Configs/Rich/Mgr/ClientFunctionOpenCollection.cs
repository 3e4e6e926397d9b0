/*
 * Loads the "ClientFunctionOpenCfg" rows as ClientFunctionOpen, using only the base class's keyed
 * storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class ClientFunctionOpenCollection : CfgCollectionBase<ClientFunctionOpenCollection, ClientFunctionOpen>
    {
        public ClientFunctionOpenCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ClientFunctionOpenCfg");
        }
    }
}
