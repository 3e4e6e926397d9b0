/*
 * Loads the "ClientCarbonStoryCfg" rows and reports how many there are.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class ClientCarbonStoryCfgCollection : CfgCollectionBase<ClientCarbonStoryCfgCollection, ClientCarbonStory>
    {
        public ClientCarbonStoryCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "ClientCarbonStoryCfg");
        }

        public int GetTipsCount()
        {
            // The count is the size of the base map, so it equals the number of distinct row ids
            // loaded.
            var dict = GetCfgMap();
            int size = dict.Count;
            return size;
        }
    }
}
