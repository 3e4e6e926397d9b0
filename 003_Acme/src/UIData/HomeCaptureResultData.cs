/*
 * Page data for a capture outcome: whether it succeeded, the items involved and a ticket cost.
 */
using System.Collections.Generic;

using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeCaptureResultData : DataBase
    {
        public bool IsSucceed { get; set; }
        public List<Acme.Protoes.TC> ItemList { get; set; }
        public int TicketCost { get; set; }
    }
}
