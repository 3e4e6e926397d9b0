/*
 * Page data holding the building id to place.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeChooseAreaToCreateData : DataBase
    {
        public int BuildingId { get; set; }
    }
}
