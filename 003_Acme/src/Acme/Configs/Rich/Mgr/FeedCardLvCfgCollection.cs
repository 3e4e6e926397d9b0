/*
 * Loads the "FeedCardLvCfg" rows, keyed by an id that FeedCardLvInfo.GenId builds from a card id
 * and a level.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class FeedCardLvCfgCollection : CfgCollectionBase<FeedCardLvCfgCollection, FeedCardLvInfo>
    {
        public FeedCardLvCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "FeedCardLvCfg");
        }

        public FeedCardLvInfo GetFeedCardlvInfo(int cardId, int lv)
        {
            // The lookup must use GenId so the key matches the one the rows were stored under.
            int _id = FeedCardLvInfo.GenId(cardId, lv);
            return GetCfgRow(_id);
        }
    }
}
