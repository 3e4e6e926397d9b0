/*
 * Page data holding the area id to upgrade.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeUpgradeData : DataBase
    {
        public int AreaId { get; set; }
    }
}
