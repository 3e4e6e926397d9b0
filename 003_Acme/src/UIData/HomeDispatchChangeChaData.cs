/*
 * Page data with a callback that takes a list of ids, plus the dispatching list.
 */
using System;
using System.Collections.Generic;

using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeDispatchChangeChaData : DataBase
    {
        public Action<List<int>> Cb;
        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<int> DispatchingList = new List<int>();
    }
}
