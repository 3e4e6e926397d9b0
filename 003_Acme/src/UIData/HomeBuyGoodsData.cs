/*
 * Page data holding a single goods id.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeBuyGoodsData : DataBase
    {
        public int GoodsId { get; set; }
    }
}
