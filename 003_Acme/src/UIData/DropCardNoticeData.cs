/*
 * Carries a seat id, a list of card entity id strings and a callback to a notice page about
 * dropped cards.
 */
using System;
using System.Collections.Generic;
using Acme.Client.FightModel;
using Acme.Configs.Rich.Mgr;
using Acme.Client.Rich.Def;
using Acme.Configs.Rich;

namespace UIData
{
    class DropCardNoticeData : DataBase
    {
        public DropCardNoticeData(int seatId, List<string> cardList, Action cb)
        {
            SeatId = seatId;
            CardEntityList = cardList;
            Cb = cb;
        }


        public int SeatId { get; set; }
        public List<string> CardEntityList { get; set; }
        public Action Cb { get; set; }
    }
}
