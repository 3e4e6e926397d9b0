/*
 * Gives a card-picking page a list of candidate cards, a callback that takes the picked entity id,
 * and a description text.
 */
using Acme.Client.FightModel;
using Acme.Configs.Rich.Mgr;
using System;
using System.Collections.Generic;
namespace UIData
{
    class ChooseOneCardData:DataBase
    {
        public ChooseOneCardData(List<CardModel> cardModelList, Action<string> cb, string desc=null)
        {
            CardModelList = cardModelList;
            Cb = cb;
            // Only null selects the configured ChooseOneCard string, so an empty string passed by
            // the caller stays empty.
            Desc = desc == null ? ClientStringCfgCollection.Instance.GetContentById(Acme.Client.Rich.Def.ClientStr.ChooseOneCard) : desc;
        }

        public List<CardModel> CardModelList { get; set; }
        public Action<string> Cb { get; set; }
        public string Desc { get; set; }
    }
}
