/*
 * Page data that wraps one ClientHomeGuideInfo config.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeGuideData : DataBase
    {
        public ClientHomeGuideInfo Cfg { get; set; }
    }
}
