/*
 * Loads the BuildingCfg table into the inherited id-keyed row map; lookups go through GetCfgRow
 * and GetCfgMap.
 */
namespace Acme.Configs.Rich.Mgr{
    public class BuildingCfgCollection : CfgCollectionBase<BuildingCfgCollection,BuildingInfo>{
        
        public BuildingCfgCollection () {
        }

        public override void LoadCollection(CfgRepo repo) {
            base.LoadCollection(repo,"BuildingCfg");
        }
    }
}
