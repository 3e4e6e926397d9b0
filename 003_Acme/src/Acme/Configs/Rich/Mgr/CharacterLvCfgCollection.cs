/*
 * Loads the "CharacterLvCfg" rows, which are keyed by an id that CharacterLvInfo.GenId builds from
 * a character id and a level.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class CharacterLvCfgCollection : CfgCollectionBase<CharacterLvCfgCollection, CharacterLvInfo>
    {
        public CharacterLvCfgCollection()
            : base()
        {
        }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "CharacterLvCfg");
        }

        public CharacterLvInfo GetCha(int chaId, int lv)
        {
            // The key must be built the same way the rows were keyed, so the lookup goes through
            // GenId and not through a raw id.
            int _id = CharacterLvInfo.GenId(chaId, lv);
            return GetCfgRow(_id);
        }
    }
}
