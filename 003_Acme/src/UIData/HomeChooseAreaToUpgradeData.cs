/*
 * Page data holding a default area id.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;


namespace UIData
{
    class HomeChooseAreaToUpgradeData : DataBase
    {
        public int DefaultAreaId { get; set; }
    }
}
