/*
 * Page data holding a list of award TCs.
 */
using System.Collections.Generic;

using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;
using Acme.Configs;
using ClientCmd;


namespace UIData
{
    class HomeLittleGuideChuZhenSucceedData : DataBase
    {
        /// <summary>
        /// Starts as an empty list, so callers can add to it straight away.
        /// </summary>
        public List<Acme.Protoes.TC> Awards = new List<Acme.Protoes.TC>();
    }
}
