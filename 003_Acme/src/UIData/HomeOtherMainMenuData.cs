/*
 * Page data holding one EDiceBtnType value.
 */
using Acme.Configs.Rich;
using Acme.Protoes;
using Acme.Server;
using AcmeFramework;

namespace UIData
{
    class HomeOtherMainMenuData : DataBase
    {
        public EDiceBtnType DiceBtnType;
    }
}
