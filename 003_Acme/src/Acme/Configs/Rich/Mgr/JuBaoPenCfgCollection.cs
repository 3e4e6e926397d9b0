/*
 * Loads the JuBaoPenCfg table into the inherited map keyed by JuBaoPenInfo.Id; rows are fetched
 * with GetCfgRow.
 */
using Newtonsoft.Json.Linq;

namespace Acme.Configs.Rich.Mgr {
    public class JuBaoPenCfgCollection:CfgCollectionBase<JuBaoPenCfgCollection,JuBaoPenInfo> {
       
        public JuBaoPenCfgCollection() {
        }

        public override void LoadCollection(CfgRepo repo) {
            base.LoadCollection(repo,"JuBaoPenCfg");
        }
    }
}
