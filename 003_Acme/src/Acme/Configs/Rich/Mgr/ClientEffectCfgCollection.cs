/*
 * Loads the "ClientEffectCfg" rows as ClientEffectCfg, using only the base class's keyed storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class ClientEffectCfgCollection : CfgCollectionBase<ClientEffectCfgCollection, ClientEffectCfg>
    {
        public ClientEffectCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ClientEffectCfg");
        }
    }
}
