/*
 * Gives the soul-store refresh times their own type name, and so a separate entry in
 * MiscCfgCollection's map, while reusing the base parsing unchanged.
 */
namespace Acme.Configs.Rich
{
    public class LingHunStoreRefreshInfo : StoreRefreshInfo
    {
        public LingHunStoreRefreshInfo()
            : base()
        {
        }
    }
}
