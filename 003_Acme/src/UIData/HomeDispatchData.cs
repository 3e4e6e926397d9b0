/*
 * Page data naming a target player by id, league and nickname.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeDispatchData : DataBase
    {
        public string TarPlayerId { get; set; }
        public int League { get; set; }
        public string NickName { get; set; }
    }
}
