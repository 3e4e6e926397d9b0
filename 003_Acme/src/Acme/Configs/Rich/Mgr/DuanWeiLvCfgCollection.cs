/*
 * Loads level entries from the DuanWeiLvCfg table and finds the level that covers a given
 * experience value.
 */
namespace Acme.Configs.Rich.Mgr
{
    using System.Collections.Generic;

    public class DuanWeiLvCfgCollection : CfgCollectionBase<DuanWeiLvCfgCollection, DuanWeiLvInfo>
    {
        public DuanWeiLvInfo GetDuanWeiLvInfoByExp(int exp)
        {
            foreach (KeyValuePair<int, DuanWeiLvInfo> kv in this.mDataMap)
            {
                // MinExp is inclusive and MaxExp exclusive, so for levels 100–200 and 200–300, exp
                // 200 falls in the second. The first match in map order wins, and null means no
                // level covers exp.
                if ((kv.Value.MinExp <= exp) && (kv.Value.MaxExp > exp))
                {
                    return kv.Value;
                }
            }
            return null;
        }

        public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "DuanWeiLvCfg");
        }
    }
}
