/*
 * Loads the ActivityCfg table into the inherited id-keyed row map; lookups use GetCfgRow and
 * GetCfgMap.
 */
namespace Acme.Configs.Rich.Mgr {
    public class ActivityCfgCollection : CfgCollectionBase<ActivityCfgCollection, ActivityInfo> {
        
        public ActivityCfgCollection() {
        }

        public override void LoadCollection(CfgRepo repo) {
            base.LoadCollection(repo,"ActivityCfg");
        }
    }
}
