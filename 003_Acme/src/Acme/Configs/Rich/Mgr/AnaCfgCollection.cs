/*
 * Loads the AnaCfg table into the inherited id-keyed row map and builds no extra indexes.
 */
namespace Acme.Configs.Rich.Mgr {
	public class AnaCfgCollection : CfgCollectionBase<AnaCfgCollection, AnaInfo>
	{
		public AnaCfgCollection() {
		}

		public override void LoadCollection(CfgRepo repo)
        {
            base.LoadCollection(repo, "AnaCfg");
        }
    }
}
