/*
 * Page data flag for whether the map belongs to the viewer.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeMapInfoData : DataBase
    {
        public bool IsSelf { get; set; }
    }
}
