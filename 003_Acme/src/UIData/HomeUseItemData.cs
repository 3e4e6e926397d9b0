/*
 * Page data holding an item entity and a callback that takes an int.
 */
using System;

using Acme.Client.Entities;
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeUseItemData : DataBase
    {
        public ItemEntity ItemEntity { get; set; }
        public Action<int> PrePageUpdateCallBack { get; set; }
    }
}
