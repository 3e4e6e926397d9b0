/*
 * Loads the "ClientTipsCfg" rows and reports how many there are.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class ClientTipsCfgCollection : CfgCollectionBase<ClientTipsCfgCollection, ClientTips>
    {
        public ClientTipsCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ClientTipsCfg");
        }

        public int GetTipsCount()
        {
            // The count is the size of the base map, which is the number of distinct row ids
            // loaded.
            var dict = GetCfgMap();
            int size = dict.Count;
            return size;
        }
    }
}
