/*
 * Loads the "ClientLineAssetRangeCfg" rows as ClientLineAssetRange, using only the base class's
 * keyed storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class ClientLineAssetRageCollection : CfgCollectionBase<ClientLineAssetRageCollection, ClientLineAssetRange>
    {
        public ClientLineAssetRageCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ClientLineAssetRangeCfg");
        }
    }
}
