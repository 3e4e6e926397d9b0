/*
 * Loads the "EquipCardCfg" rows as EquipCardInfo, using only the base class's keyed storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class EquipCardCfgCollection : CfgCollectionBase<EquipCardCfgCollection, EquipCardInfo>
    {
        public EquipCardCfgCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "EquipCardCfg");
        }
    }
}
