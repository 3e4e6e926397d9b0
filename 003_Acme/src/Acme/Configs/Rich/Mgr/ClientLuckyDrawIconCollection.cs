/*
 * Loads the "ClientLuckyDrawIcon" rows as ClientLuckyDrawIcon, using only the base class's keyed
 * storage.
 */
namespace Acme.Configs.Rich.Mgr
{
    public class ClientLuckyDrawIconCollection : CfgCollectionBase<ClientLuckyDrawIconCollection, ClientLuckyDrawIcon>
    {
        public ClientLuckyDrawIconCollection()
            : base()
        { }

        public override void LoadCollection(CfgRepo repo)
        {
            LoadCollection(repo, "ClientLuckyDrawIcon");
        }
    }
}
